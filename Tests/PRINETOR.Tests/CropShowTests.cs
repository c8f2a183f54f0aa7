/*
 * Covers the crop show reports and soft deletion. Shows, visits and images are inserted by SQL for
 * two employees. The detail report gives one row per visit, or a single row with visit id 0 when a
 * show has no visits. A show with an end date reads Complete and one without reads Ongoing. Delete
 * sets StatusId to 0, which removes the show from the list and from every report checked here.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class CropShowTests : IClassFixture<Database>
    {
        [Fact]
        public void Crop_shows_are_listed_reported_with_visits_and_images_and_soft_deleted()
        {
            FieldData.Masters();
            // Farid sits under Jaya.
            long jaya = FieldData.Employee("Jaya", 3), farid = FieldData.Employee("Farid", 4, jaya);
            // Every show uses product, customer and retailer id 1 and StatusId 1. The shows get
            // ids 1–3 in insertion order, which the visit rows and Delete(2) rely on.
            string show = "INSERT INTO connect_crop_show_header (ShowNo, StartDate, EndDate, FarmerName, Location, ProductID, CustomerID, RetailerID, NoOfAttendees, EmployeeID, StatusId) VALUES ({0}, {1}, {2}, {3}, {4}, 1, 1, 1, {5}, {6}, 1)";
            Database.Sql(show, "CS-1", new DateTime(2024, 5, 1), new DateTime(2024, 5, 20), "Ravi", "Hosur", 30, jaya);
            // CS-2 has no end date and no attendee count.
            Database.Sql(show, "CS-2", new DateTime(2024, 5, 10), DBNull.Value, "Mani", "Salem", DBNull.Value, jaya);
            Database.Sql(show, "CS-3", new DateTime(2024, 6, 10), DBNull.Value, "Kumar", "Erode", 5, farid);
            string visit = "INSERT INTO connect_crop_show_visit (CropShowID, EmployeeID, VisitDate, VisitNo, Observation) VALUES ({0}, {1}, {2}, {3}, {4})";
            // Show 1 gets visits by Jaya and by Farid, and show 2 gets one visit by Jaya. Images
            // attach by RecordType and RecordID, so visit 1 has two images, visit 2 has one, and
            // the Meeting image is never counted.
            Database.Sql(visit, 1, jaya, new DateTime(2024, 5, 2), "Sowing", "Even stand");
            Database.Sql(visit, 1, farid, new DateTime(2024, 5, 15), "Harvest", "Good yield");
            Database.Sql(visit, 2, jaya, new DateTime(2024, 5, 12), "Sowing", "Late rain");
            Database.Sql("INSERT INTO connect_mobility_image (RecordType, RecordID, ImageLink) VALUES ('CropShowVisit', 1, 'a.jpg'), ('CropShowVisit', 1, 'b.jpg'), ('CropShowVisit', 2, 'c.jpg'), ('Meeting', 1, 'm.jpg')");

            var detail = sPlanReportingService.GetCropShowDetail(jaya, null, null);
            // Newest show first. CS-1 appears once per visit, and the image counts 0, 2 and 1
            // follow the visits.
            Assert.Equal(new[] { "CS-2", "CS-1", "CS-1" }, detail.Select(d => d.ShowNo));
            Assert.Equal(new[] { "Ongoing", "Complete", "Complete" }, detail.Select(d => d.Status));
            Assert.Equal(new[] { 0, 2, 1 }, detail.Select(d => d.NoOfImages));
            // The names come from the masters seeded by FieldData.Masters. The visit date is text
            // in dd-MM-yyyy.
            Assert.Equal(new[] { "Agro Mart", "Swarna", "Village Store", "15-05-2024" }, new[] { detail[2].Customer, detail[2].Product, detail[2].Retailer, detail[2].VisitDate });
            Assert.Equal(new[] { "a.jpg", "b.jpg" }, sPlanReportingService.GetCropShowImages(detail[1].CropShowVisitID).Select(i => i.ImageLink));
            // Farid's CS-3 has no visit, so its single row carries visit id 0.
            Assert.Equal(0, sPlanReportingService.GetCropShowDetail(farid, null, null).Single().CropShowVisitID);

            Assert.Equal("Hosur", sPlanReportingService.GetCropShowCompleteSummary(jaya, null, null).Single().Location);
            // Within May, only CS-2 is ongoing, and its last stage is Sowing. A start filter of
            // June leaves nothing.
            var ongoing = sPlanReportingService.GetCropShowOngoingSummary(jaya, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)).Single();
            Assert.Equal(new[] { "Rice", "Salem", "Sowing" }, new[] { ongoing.GroupName, ongoing.Location, ongoing.LastStage });
            Assert.Empty(sPlanReportingService.GetCropShowOngoingSummary(jaya, new DateTime(2024, 6, 1), null));

            // Takes a comma-separated employee list. The 31 May end date excludes the June show
            // CS-3, and ColIndex numbers the visits within a show as 1 and 2 for CS-1.
            var rows = sPlanReportingService.GetCropShow(jaya + "," + farid, null, new DateTime(2024, 5, 31));
            Assert.Equal(new[] { "CS-2", "CS-1", "CS-1" }, rows.Select(r => r.ShowNo));
            Assert.Equal(new long?[] { 1, 1, 2 }, rows.Select(r => r.ColIndex));
            // The second CS-1 row is conducted by Jaya and visited by Farid.
            Assert.Equal(new[] { "Paddy", "Jaya", "Farid", "Agro Mart" }, new[] { rows[2].Crop, rows[2].ConductBy, rows[2].VisitedBy, rows[2].Distributor });
            Assert.Equal(30, rows[2].NoOfAttendees);

            // Deleted shows (StatusId 0) leave the list and the reports.
            Assert.Equal(new[] { "CS-3", "CS-2", "CS-1" }, CropShowService.GetAll().Select(c => c.ShowNo));
            // Delete returns the show with StatusId 0; an unknown id gives null.
            Assert.Equal(0, CropShowService.Delete(2).StatusId);
            Assert.Null(CropShowService.Delete(99));
            Assert.Equal(new[] { "CS-3", "CS-1" }, CropShowService.GetAll().Select(c => c.ShowNo));
            Assert.Empty(sPlanReportingService.GetCropShowOngoingSummary(jaya, null, null));
            // Jaya's report is left with only CS-1's two visit rows.
            Assert.Equal(2, sPlanReportingService.GetCropShow(jaya.ToString(), null, null).Count);
        }
    }
}
