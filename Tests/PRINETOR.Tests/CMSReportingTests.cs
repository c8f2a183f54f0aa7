/*
 * Checks the distributorship application reports. Cms.Seed builds a state's masters and Apply
 * creates applications with their child tables. The CMSReportingService readers return the header
 * with its district, state and representatives, each child table in a fixed order, and the
 * supporting documents and profiles for a comma-separated id list. One customer is linked to the
 * first application so the profile query can show its party name.
 */
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class CMSReportingTests : IClassFixture<Database>
    {
        [Fact]
        public void The_application_reports_read_the_header_and_its_child_tables()
        {
            // Seeds the Tripura masters. The two applications, with different PANs, share them.
            var d = Cms.Seed("Tripura");
            var app = d.Apply("Hill Agro", "KKKKK1111K");
            var other = d.Apply("Valley Agro", "LLLLL2222L");
            long customer = Cms.Insert("INSERT INTO evsaro_customer_master (Name, IsActive) VALUES ({0}, 1)", "Hill Agro Traders");
            // Links the first application to the customer Hill Agro Traders.
            DistributorshipService.SaveOrUpdate(app.ID, customer);

            // Returns exactly one info row per application. An unknown id gives an empty list, not
            // null.
            var info = CMSReportingService.GetDistributorshipInfo(app.ID).Single();
            Assert.Equal(("Hill Agro", "Tripura North", "Tripura", "741101"), (info.OrganizationName, info.PostalAddressDistrict, info.PostalAddressState, info.PostalAddressPIN));
            Assert.Equal(("Tripura GI", "Tripura SR", "Tripura JR"), (info.GroupIncharge, info.Senior, info.Junior));
            Assert.Equal((1, 200000m), (info.StatusId.Value, info.RequiredCreditLimit.Value));
            Assert.Empty(CMSReportingService.GetDistributorshipInfo(9999));

            var fieldCrops = CMSReportingService.GetDistributorshipFieldCropsExp(app.ID);
            // Each child reader is checked in a fixed order, so a change in its sort order breaks
            // these assertions.
            Assert.Equal(new[] { ("Agri One", 4, 12.5m), ("Agri Two", 2, 3m) },
                fieldCrops.Select(r => (r.CompanyName, r.VintageOfRelationship.Value, r.ApproximateTurnoverLastYear.Value)));
            Assert.Equal(new[] { "Veg One", "Veg Two" }, CMSReportingService.GetDistributorshipVegetablesExp(app.ID).Select(r => r.CompanyName));
            Assert.Equal(new[] { 12, 30 }, CMSReportingService.GetDistributorshipMarketExp(app.ID).Select(r => r.NoOfRetailers.Value));
            // OrderIndex is kept with each cultivated field crop.
            Assert.Equal(new[] { (1, "Paddy", 40m), (2, "Jute", 10m) }, CMSReportingService.GetDistributorshipFieldcropsCultivated(app.ID)
                .Select(r => (r.OrderIndex.Value, r.Category, r.ApproximateVolumeInMT.Value)));
            Assert.Equal(new[] { "Tomato", "Okra" }, CMSReportingService.GetDistributorshipVegetablecropsCultivated(app.ID).Select(r => r.Crops));
            Assert.Equal(new[] { 4, 9 }, CMSReportingService.GetDistributorshipCompaniesInArea(app.ID).Select(r => r.SalesTeamSize.Value));
            var plan = CMSReportingService.GetDistributorshipSalesPlan(app.ID).Single();
            Assert.Equal(("Tripura Paddy", "Tripura Gold", 5m, 8m), (plan.Category, plan.Product, plan.Year1QuantityInMT.Value, plan.Year2QuantityInMT.Value));
            Assert.Empty(CMSReportingService.GetDistributorshipSalesPlan(9999));

            // The id lists: comma-separated, null for every application.
            Assert.Equal(new[] { "ID Proof id.pdf", "PAN pan.pdf" },
                CMSReportingService.GetDistributorshipSupporting(app.ID.ToString()).Select(r => r.ProofType + " " + r.FileLink));
            // A null id list returns the supporting rows of every application. Each of these two
            // has two documents, which makes four.
            Assert.Equal(4, CMSReportingService.GetDistributorshipSupporting(null).Count(r => r.ID == app.ID || r.ID == other.ID));
            var profiles = CMSReportingService.GetDistributorshipProfileQuery(app.ID + "," + other.ID);
            Assert.Equal(new[] { "Hill Agro", "Valley Agro" }, profiles.Select(r => r.OrganizationName));
            Assert.Equal("Hill Agro Traders", profiles[0].PartyName);
            // The correspondence address is joined as street, district, state and PIN.
            Assert.Equal("Station Road, Tripura North, Tripura - 741101", profiles[0].FullCorrespondenceAddress);
            // A single id returns just that application's profile.
            Assert.Single(CMSReportingService.GetDistributorshipProfileQuery(other.ID.ToString()));
        }
    }
}
