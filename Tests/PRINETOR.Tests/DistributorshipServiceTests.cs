/*
 * Drives DistributorshipService through the life of a distributorship application: submission with
 * its child lists; verification to pending, approval or rejection; linking to a customer; the PAN,
 * GST and PIN lookups; edits that replace or keep the child lists, with their change log; and the
 * approved lists by state and sales chain. The Cms helper seeds a state, product and three-level
 * employee chain per test, each under a different state name so tests sharing the fixture database
 * do not collide. It reaches the service's long-argument overloads by reflection from anonymous
 * objects, and which overload a call lands on decides whether child lists are replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;
using Status = SS.Utils.Distributorship.Status;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Test data for the distributorship and credit-limit tests.
    /// </summary>
    internal class Cms
    {
        /// <summary>
        /// IDs of the rows Seed creates, used by Apply as the application's district, state,
        /// sales-plan product and junior.
        /// </summary>
        public long StateId, DistrictId, ProductId, GroupIncharge, Senior, Junior;

        /// <summary>
        /// The application forms take well over a hundred arguments: this calls the overload of the
        /// given name that has every named value (the one with the fewest parameters), and leaves the
        /// rest blank (null, 0, empty lists) as an empty form field would be.
        /// </summary>
        public static cms_distributorship_header Call(string method, object values)
        {
            // Property names of the anonymous object must match parameter names exactly, since
            // matching is by name.
            var given = values.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(values));
            // Only methods of that name whose parameters include every given name qualify, and the
            // shortest wins, so adding one name can switch the call to a longer overload. With no
            // match First throws, so a misspelled name fails the test here.
            var m = typeof(DistributorshipService).GetMethods()
                .Where(x => x.Name == method && given.Keys.All(k => x.GetParameters().Any(p => p.Name == k)))
                .OrderBy(x => x.GetParameters().Length).First();
            // A missing argument takes the parameter's default if it has one. Otherwise value
            // types and generic types get a new instance, which makes List parameters empty lists
            // and Nullable parameters null, and any other reference type, such as string, gets
            // null. The tests show that an empty list clears that child list, while a null list
            // makes the save return null.
            var args = m.GetParameters().Select(p => given.TryGetValue(p.Name, out var v) ? v
                : p.HasDefaultValue ? p.DefaultValue
                : p.ParameterType.IsValueType || p.ParameterType.IsGenericType ? Activator.CreateInstance(p.ParameterType) : null);
            // Invoked with no target, so only static service methods work; the result is cast to
            // the header type.
            return (cms_distributorship_header)m.Invoke(null, args.ToArray());
        }

        /// <summary>Rows the services do not write here (employees, customers, imports).</summary>
        public static long Insert(string sql, params object[] values)
        {
            using (var db = new ServerEntities())
            {
                // The trailing SELECT runs in the same command on the same connection, so SQLite's
                // last_insert_rowid returns the ID just inserted.
                return db.Database.SqlQuery<long>(sql + "; SELECT last_insert_rowid()", values).First();
            }
        }

        /// <summary>A state and district, a product, and a group incharge > senior > junior chain.</summary>
        public static Cms Seed(string state)
        {
            // The state code is the first two letters of the name, so the name needs at least two
            // characters.
            var d = new Cms { StateId = StateService.Save(state.Substring(0, 2), state).ID };
            d.DistrictId = DistrictService.Save(d.StateId, state + " North").ID;
            long category = ProductCategoryService.Save(state + " Paddy").ID;
            d.ProductId = Insert("INSERT INTO evsaro_product_master (Name, CategoryID, IsActive) VALUES ({0}, {1}, 1)", state + " Gold", category);
            d.GroupIncharge = FieldData.Employee(state + " GI", 1, null);
            d.Senior = FieldData.Employee(state + " SR", 2, d.GroupIncharge);
            d.Junior = FieldData.Employee(state + " JR", 3, d.Senior);
            return d;
        }

        /// <summary>A submitted application with two rows in every child list.</summary>
        public cms_distributorship_header Apply(string name, string pan)
        {
            // The GST number embeds the PAN, so each application gets a distinct GST number built
            // from its PAN letters, which the GST checks rely on. The sales plan holds one row,
            // for the seeded product.
            return Call("Save", new
            {
                OrganizationName = name, PostalAddressStreet = "Station Road", PostalAddressDistrictID = (long?)DistrictId,
                PostalAddressStateID = (long?)StateId, PostalAddressPIN = "741101", PANNo = pan, HasRegisteredGST = "Yes",
                GSTNo = "19" + pan + "1Z5", MobileNo = "9800000001", RequiredCreditLimit = 200000m, RequestedOn = DateTime.Now,
                IDProofFile = "id.pdf", PANFile = "pan.pdf", JuniorRepresentativeID = (long?)Junior,
                StatusId = (int)Status.Submitted, EmployeeId = Junior,
                lDistributorshipFieldcropsExp = new List<DistributorshipFieldcropsExp> {
                    new DistributorshipFieldcropsExp { CompanyName = "Agri One", VintageOfRelationship = 4, ApproxTurnover = 12.5m },
                    new DistributorshipFieldcropsExp { CompanyName = "Agri Two", VintageOfRelationship = 2, ApproxTurnover = 3m } },
                lDistributorshipVegetableExp = new List<DistributorshipVegetableExp> {
                    new DistributorshipVegetableExp { CompanyName = "Veg One" }, new DistributorshipVegetableExp { CompanyName = "Veg Two" } },
                lDistributorshipMarketExp = new List<DistributorshipMarketExp> {
                    new DistributorshipMarketExp { MarketOrRegionName = "Town", NoOfRetailers = 12 },
                    new DistributorshipMarketExp { MarketOrRegionName = "Villages", NoOfRetailers = 30 } },
                lDistributorshipFieldcropsCultivated = new List<DistributorshipFieldcropsCultivated> {
                    new DistributorshipFieldcropsCultivated { Category = "Paddy", ApproxVolume = 40 },
                    new DistributorshipFieldcropsCultivated { Category = "Jute", ApproxVolume = 10 } },
                lDistributorshipVegetablecropsCultivated = new List<DistributorshipVegetablecropsCultivated> {
                    new DistributorshipVegetablecropsCultivated { Crops = "Tomato" }, new DistributorshipVegetablecropsCultivated { Crops = "Okra" } },
                lDistributorshipCompaniesInArea = new List<DistributorshipCompaniesInArea> {
                    new DistributorshipCompaniesInArea { Company = "Rival One", SalesTeamSize = 4 },
                    new DistributorshipCompaniesInArea { Company = "Rival Two", SalesTeamSize = 9 } },
                lDistributorshipSalesPlan = new List<DistributorshipSalesPlan> {
                    new DistributorshipSalesPlan { ProductId = ProductId, QuantityYear1 = 5, QuantityYear2 = 8 } },
            });
        }

        /// <summary>
        /// Lands on the SaveOrUpdate overload that takes these header fields and no child lists, so
        /// the lists are kept: the market list still has two rows after approval. It approves
        /// 150000 of the 200000 requested, with an empty reason by default.
        /// </summary>
        public static cms_distributorship_header Verify(long id, Status status, long verifier, string reason = "")
        {
            return Call("SaveOrUpdate", new
            {
                Id = id, FilledupPage1MandetoryFields = "Yes", RequiredCreditLimit = 200000m, ApprovedCreditLimit = 150000m,
                VerifierJustification = "Documents checked", VerifiedBy = (long?)verifier, VerifiedOn = DateTime.Now,
                StatusId = (int)status, RejectionReason = reason
            });
        }
    }

    public class DistributorshipServiceTests : IClassFixture<Database>
    {
        [Fact]
        public void An_application_goes_from_submission_through_verification_to_a_linked_customer()
        {
            var d = Cms.Seed("Odisha");
            var app = d.Apply("Kalinga Agro", "AAAAA1111A");
            // Apply returns the header with its district, state, child rows and the sales plan's
            // product category loaded.
            Assert.Equal("Odisha North", app.evsaro_district_master.Name);
            Assert.Equal("Odisha", app.evsaro_state_master.Name);
            Assert.Equal(2, app.cms_distributorship_companies_in_area.Count);
            Assert.Equal(new[] { "Agri One", "Agri Two" }, app.cms_distributorship_fieldcrops_exp.Select(r => r.CompanyName).OrderBy(n => n));
            Assert.Equal("Odisha Paddy", app.cms_distributorship_sales_plan.Single().evsaro_product_master.evsaro_product_category_master.Name);
            Assert.Contains(DistributorshipService.GetAllSubmittedOrRejected(), r => r.ID == app.ID);

            // Moving the application to pending puts it in the pending list and takes it out of
            // the submitted-or-rejected list.
            Assert.Equal((int)Status.PendingForApproval, Cms.Verify(app.ID, Status.PendingForApproval, d.Senior).StatusId);
            Assert.Contains(DistributorshipService.GetAllPendingForApproval(), r => r.ID == app.ID);
            Assert.DoesNotContain(DistributorshipService.GetAllSubmittedOrRejected(), r => r.ID == app.ID);

            // Approval records the approved limit and the verifier and lists the application among
            // approved distributors and for its state, but not among approved customers until a
            // customer is linked.
            var approved = Cms.Verify(app.ID, Status.Approved, d.GroupIncharge);
            Assert.Equal(150000m, approved.ApprovedCreditLimit);
            Assert.Equal(d.GroupIncharge, approved.VerifiedBy);
            Assert.Contains(DistributorshipService.GetAllApprovedDistributors(), r => r.ID == app.ID);
            Assert.Contains(DistributorshipService.GetAllApprovedByState(d.StateId), r => r.ID == app.ID);
            Assert.Equal(2, DistributorshipService.GetById(app.ID).cms_distributorship_market_exp.Count);
            Assert.DoesNotContain(DistributorshipService.GetAllApprovedCustomers(), r => r.ID == app.ID);

            // The customer row is inserted directly. Linking it sets CustomerID, passing null
            // unlinks it, and an unknown application gives null.
            long customer = Cms.Insert("INSERT INTO evsaro_customer_master (Name, IsActive) VALUES ({0}, 1)", "Kalinga Agro");
            Assert.Equal(customer, DistributorshipService.SaveOrUpdate(app.ID, customer).CustomerID);
            Assert.Contains(DistributorshipService.GetAllApprovedCustomers(), r => r.ID == app.ID);
            Assert.Null(DistributorshipService.SaveOrUpdate(app.ID, (long?)null).CustomerID);
            Assert.DoesNotContain(DistributorshipService.GetAllApprovedCustomers(), r => r.ID == app.ID);
            Assert.Null(DistributorshipService.SaveOrUpdate(9999, customer));
        }

        [Fact]
        public void PAN_and_registered_GST_must_be_unique_and_PIN_matches_are_listed()
        {
            var d = Cms.Seed("Assam");
            var a = d.Apply("Brahmaputra Seeds", "BBBBB2222B");
            var b = d.Apply("Tea Garden Agro", "CCCCC3333C");
            // The second application is re-saved with HasRegisteredGST "No" and a GST number of
            // its own, and it keeps the same PIN as the first for the PIN checks below.
            Cms.Call("SaveOrUpdate", new { Id = b.ID, OrganizationName = "Tea Garden Agro", PANNo = "CCCCC3333C", HasRegisteredGST = "No", GSTNo = "19DDDDD4444D1Z5", PostalAddressPIN = "741101" });

            // PAN checks ignore case and skip the application whose ID is given.
            Assert.False(DistributorshipService.IsUnique(null, "bbbbb2222b"));
            Assert.True(DistributorshipService.IsUnique(a.ID, "BBBBB2222B"));
            Assert.False(DistributorshipService.IsUnique(b.ID, "BBBBB2222B"));
            Assert.True(DistributorshipService.IsUnique(null, "ZZZZZ9999Z"));
            Assert.Equal(a.ID, DistributorshipService.GetByPANNo("bbbbb2222b").ID);
            Assert.Null(DistributorshipService.GetByPANNo("ZZZZZ9999Z"));

            // Only registered ("Yes") GST numbers take part.
            Assert.False(DistributorshipService.IsUniqueGST(null, "19bbbbb2222b1z5"));
            Assert.True(DistributorshipService.IsUniqueGST(a.ID, "19BBBBB2222B1Z5"));
            Assert.True(DistributorshipService.IsUniqueGST(null, "19DDDDD4444D1Z5"));
            Assert.Equal(a.ID, DistributorshipService.GetByGSTNo("19BBBBB2222B1Z5").ID);
            Assert.Null(DistributorshipService.GetByGSTNo("19DDDDD4444D1Z5"));

            // GetByPIN leaves out the application whose ID is passed. Other tests' applications
            // share the PIN, so results are narrowed to these two.
            Assert.Equal(new[] { b.ID }, DistributorshipService.GetByPIN(a.ID, "741101").Where(r => r.ID == a.ID || r.ID == b.ID).Select(r => r.ID));
            Assert.Equal(2, DistributorshipService.GetByPIN(null, "741101").Count(r => r.ID == a.ID || r.ID == b.ID));
        }

        [Fact]
        public void Edits_replace_the_child_lists_or_keep_them_and_the_latest_changes_are_listed()
        {
            var d = Cms.Seed("Bihar");
            var app = d.Apply("Ganga Krishi", "EEEEE5555E");

            // Naming one child list picks an overload that takes all the lists, and Call passes
            // empty lists for the others. The sales plan and market rows are therefore cleared,
            // field crops become the single new row, and LastUpdatedBy is the EmployeeId passed.
            var full = Cms.Call("SaveOrUpdate", new
            {
                Id = app.ID, OrganizationName = "Ganga Krishi Kendra", PANNo = "EEEEE5555E", PostalAddressStateID = (long?)d.StateId,
                MobileNo = "9800000001", JuniorRepresentativeID = (long?)d.Junior, StatusId = (int)Status.Submitted, EmployeeId = d.Senior,
                lDistributorshipFieldcropsExp = new List<DistributorshipFieldcropsExp> { new DistributorshipFieldcropsExp { CompanyName = "Agri Three" } },
            });
            Assert.Equal("Agri Three", full.cms_distributorship_fieldcrops_exp.Single().CompanyName);
            Assert.Empty(full.cms_distributorship_sales_plan);
            Assert.Empty(full.cms_distributorship_market_exp);
            Assert.Equal(d.Senior, full.LastUpdatedBy);
            // District and PIN show as changed because this edit leaves them out and they are
            // saved blank; MobileNo is passed unchanged and is not logged. The filter ignores the
            // other columns this edit blanks.
            Assert.Equal(new[] { "OrganizationName", "PostalAddressDistrictID", "PostalAddressPIN" }, DistributorshipService.GetLatestChangesById(app.ID)
                .Select(c => c.ColumnName).Where(c => c == "OrganizationName" || c == "PostalAddressDistrictID" || c == "PostalAddressPIN" || c == "MobileNo"));

            Cms.Verify(app.ID, Status.Rejected, d.Senior, "Seed licence expired");
            // Naming no child list picks a shorter overload that keeps the lists and the rejected
            // status. The change log then holds only this edit's MobileNo change, with its old and
            // new values.
            var partial = Cms.Call("SaveOrUpdate", new
            {
                Id = app.ID, OrganizationName = "Ganga Krishi Kendra", PANNo = "EEEEE5555E", PostalAddressStateID = (long?)d.StateId,
                MobileNo = "9800000002", JuniorRepresentativeID = (long?)d.Junior
            });
            Assert.Equal("9800000002", partial.MobileNo);
            Assert.Equal((int)Status.Rejected, partial.StatusId);
            Assert.Equal("Agri Three", partial.cms_distributorship_fieldcrops_exp.Single().CompanyName);
            var change = DistributorshipService.GetLatestChangesById(app.ID).Single();
            Assert.Equal(("MobileNo", "9800000001", "9800000002", app.ID), (change.ColumnName, change.OldValue, change.NewValue, change.DistributorID.Value));

            // An edit that fails partway (a missing list) leaves the application as it was.
            Assert.Null(Cms.Call("SaveOrUpdate", new { Id = app.ID, OrganizationName = "Lost", StatusId = 1, lDistributorshipMarketExp = (List<DistributorshipMarketExp>)null }));
            var kept = DistributorshipService.GetById(app.ID);
            Assert.Equal(("Ganga Krishi Kendra", "Agri Three"), (kept.OrganizationName, kept.cms_distributorship_fieldcrops_exp.Single().CompanyName));

            // An approval without a reason keeps the rejection's reason.
            Assert.Equal("Seed licence expired", Cms.Verify(app.ID, Status.Approved, d.GroupIncharge).RejectionReason);
            // A fresh application has no changes logged.
            Assert.Empty(DistributorshipService.GetLatestChangesById(d.Apply("Untouched", "FFFFF6666F").ID));

            // Unknown IDs give null on both SaveOrUpdate overloads and on verification, and Save
            // with a null list also returns null.
            Assert.Null(Cms.Call("SaveOrUpdate", new { Id = 9999L, OrganizationName = "Nobody", StatusId = 1, lDistributorshipSalesPlan = new List<DistributorshipSalesPlan>() }));
            Assert.Null(Cms.Call("SaveOrUpdate", new { Id = 9999L, OrganizationName = "Nobody" }));
            Assert.Null(Cms.Verify(9999, Status.Approved, d.Senior));
            Assert.Null(DistributorshipService.GetById(9999));
            Assert.Null(Cms.Call("Save", new { OrganizationName = "No lists", lDistributorshipSalesPlan = (List<DistributorshipSalesPlan>)null }));
        }

        [Fact]
        public void Approved_applications_are_listed_by_the_sales_chain_above_their_junior()
        {
            var d = Cms.Seed("Punjab");
            var a = d.Apply("Five Rivers", "GGGGG7777G");
            Cms.Verify(a.ID, Status.Approved, d.Senior);
            var other = Cms.Seed("Kerala");
            var b = other.Apply("Spice Coast", "HHHHH8888H");
            Cms.Verify(b.ID, Status.Approved, other.Senior);
            var noJunior = other.Apply("Backwaters", "IIIII9999I");
            // This edit does not name JuniorRepresentativeID, so Call passes null and the
            // application loses its junior before approval.
            Cms.Call("SaveOrUpdate", new { Id = noJunior.ID, OrganizationName = "Backwaters", PANNo = "IIIII9999I", PostalAddressStateID = (long?)other.StateId });
            Cms.Verify(noJunior.ID, Status.Approved, other.Senior);
            var submitted = d.Apply("Still Waiting", "JJJJJ0000J");

            // Results are narrowed to this test's four applications and sorted, since the fixture
            // database holds other tests' approvals. The first argument picks the level the ID is
            // matched at: 1 group incharge, 2 senior, 3 junior.
            Func<int, long, long[]> by = (type, id) => DistributorshipService.GetAllApprovedByEmployee(type, id)
                .Select(r => r.ID).Where(x => x == a.ID || x == b.ID || x == noJunior.ID || x == submitted.ID).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { a.ID }, by(1, d.GroupIncharge));
            Assert.Equal(new[] { a.ID }, by(2, d.Senior));
            Assert.Equal(new[] { b.ID }, by(3, other.Junior));
            Assert.Empty(by(2, d.GroupIncharge));
            // An ID of 0 at level 1 matches nobody.
            Assert.Empty(by(1, 0));
            // Every approved application whose junior is in the sales chain.
            Assert.Equal(new[] { a.ID, b.ID }, by(0, 0));
            // By state the junior does not matter, so the application without one is listed. A
            // null state lists approved applications of every state but no submitted one.
            Assert.Equal(new[] { b.ID, noJunior.ID }.OrderBy(x => x), DistributorshipService.GetAllApprovedByState(other.StateId).Select(r => r.ID).OrderBy(x => x));
            Assert.DoesNotContain(DistributorshipService.GetAllApprovedByState(null), r => r.ID == submitted.ID);
            Assert.Contains(DistributorshipService.GetAllApprovedByState(null), r => r.ID == a.ID);
        }
    }
}
