/*
 * Follows credit limit requests from pending to a decision, then checks the reconcile report.
 * Customers are inserted directly by SQL. Save creates a request in status 1 that verifiers can
 * see, and SaveOrUpdate records the decision. Approval (status 2) also writes the approved amount
 * onto the customer. The reconcile report compares, per customer, the limit approved as of a day
 * with the Tally ledger limit in the customer's inventory.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class CreditLimitServiceTests : IClassFixture<Database>
    {
        /// <summary>
        /// Inserts an active customer in inventory 1, with an optional junior and current limit,
        /// and returns its id.
        /// </summary>
        private static long Customer(string name, long? junior, decimal? limit)
        {
            return Cms.Insert("INSERT INTO evsaro_customer_master (Name, InventoryID, JuniorRepresentativeID, CurrentCreditLimit, IsActive) VALUES ({0}, 1, {1}, {2}, 1)", name, junior, limit);
        }

        [Fact]
        public void A_request_goes_from_pending_to_approved_and_sets_the_customer_limit()
        {
            long verifier = FieldData.Employee("Verifier", 1, null), requester = FieldData.Employee("Requester", 3, null);
            long green = Customer("Green Fields", requester, 100000m), blue = Customer("Blue Hills", requester, null);
            // A customer with no requests still appears in the non-pending list, with a null
            // request id, status 0 and its current limit as text.
            var listed = CreditLimitService.GetAllNonPending().Single(r => r.CustomerID == green);
            Assert.Equal(((long?)null, 0, "100000"), (listed.ID, listed.StatusId, listed.CurrentCreditLimit));

            // Status 1 marks pending. Both new requests show up for verifiers and drop out of the
            // non-pending list.
            var request = CreditLimitService.Save(green, "Increase", 900000m, 50000m, 150000m, "Sales grew", requester, verifier);
            var other = CreditLimitService.Save(blue, "New", null, null, 20000m, "First limit", requester, verifier);
            Assert.Equal(1, request.StatusId);
            Assert.Equal(new[] { request.ID, other.ID }, CreditLimitService.GetAllPendingByVerifier()
                .Where(r => r.CustomerID == green || r.CustomerID == blue).Select(r => r.ID.Value).OrderBy(x => x));
            Assert.DoesNotContain(CreditLimitService.GetAllNonPending(), r => r.CustomerID == green || r.CustomerID == blue);

            // Approving at 140000 overwrites the customer's limit. Its row then shows the proposed
            // 150000 beside the current 140000.
            var approved = CreditLimitService.SaveOrUpdate(request.ID, 140000m, "Approved a little lower", verifier, 2);
            Assert.Equal((2, 140000m), (approved.StatusId.Value, approved.ApprovedLimit.Value));
            var read = CreditLimitService.GetById(request.ID);
            Assert.Equal(("Green Fields", 140000m), (read.evsaro_customer_master.Name, read.evsaro_customer_master.CurrentCreditLimit.Value));
            var row = CreditLimitService.GetAllNonPending().Single(r => r.CustomerID == green);
            Assert.Equal((request.ID, 2, 150000m, "140000"), (row.ID.Value, row.StatusId, row.ProposedLimit.Value, row.CurrentCreditLimit));

            // Another decision leaves the customer's limit alone; unknown requests give null.
            Assert.Equal(3, CreditLimitService.SaveOrUpdate(other.ID, 20000m, "Not now", verifier, 3).StatusId);
            Assert.Null(CreditLimitService.GetById(other.ID).evsaro_customer_master.CurrentCreditLimit);
            Assert.Null(CreditLimitService.SaveOrUpdate(9999, 1m, "None", verifier, 2));
            Assert.Null(CreditLimitService.GetById(9999));
        }

        [Fact]
        public void The_reconcile_compares_the_limit_approved_by_a_day_with_the_Tally_limit()
        {
            // A three-level chain so the report can name the group incharge, senior and junior.
            long gi = FieldData.Employee("Reconcile GI", 1, null), sr = FieldData.Employee("Reconcile SR", 2, gi), jr = FieldData.Employee("Reconcile JR", 3, sr);
            // Hill has no junior and a fractional limit. No Limit has a null limit.
            long river = Customer("River Agro", jr, 5000m), hill = Customer("Hill Agro", null, 800.5m), none = Customer("No Limit", jr, null);
            var request = CreditLimitService.Save(river, "Increase", null, 2000m, 7000m, "More stock", jr, gi);
            CreditLimitService.SaveOrUpdate(request.ID, 6000m, "Fine", gi, 2);
            // The customer ledger name links River to Tally. Tally has River's ledger in inventory
            // 1 (5500) and inventory 2 (9999), and the expected rows use the inventory 1 figure,
            // the customer's own.
            Cms.Insert("INSERT INTO evsaro_customer_ledger_master (CustomerID, Name, TypeName, IsActive) VALUES ({0}, {1}, 'Party', 1)", river, "River Agro A/c");
            Cms.Insert("INSERT INTO tally_ledger (InventoryID, Name, CreditLimit) VALUES (1, {0}, {1})", "River Agro A/c", 5500m);
            Cms.Insert("INSERT INTO tally_ledger (InventoryID, Name, CreditLimit) VALUES (2, {0}, {1})", "River Agro A/c", 9999m);
            string ids = river + "," + hill + "," + none;

            // Joins each row's columns with pipes so whole rows can be compared as strings.
            Func<DateTime?, string, string[]> report = (day, customers) => CMSReportingService.GetCreditlimitReconcile(day, customers)
                .Select(r => string.Join("|", r.Customer, r.GroupIncharge, r.Senior, r.Junior, r.ApprovedCreditLimit, r.TallyCreditLimit, r.Difference)).ToArray();
            // River is 6000 − 5500 = 500. Hill has no Tally ledger, so its Tally limit is 0.00 and
            // the difference equals its 800.50. No Limit does not appear. Amounts print with two
            // decimals.
            Assert.Equal(new[] { "Hill Agro||||800.50|0.00|800.50", "River Agro|Reconcile GI|Reconcile SR|Reconcile JR|6000.00|5500.00|500.00" }, report(DateTime.Today, ids));
            // Before the approval the customer had no approved limit yet.
            Assert.Equal("River Agro|0.00|5500.00|-5500.00", report(DateTime.Today.AddDays(-1), river.ToString())
                .Single().Replace("Reconcile GI|Reconcile SR|Reconcile JR|", ""));
            // A null day gives the same rows as today.
            Assert.Equal(report(DateTime.Today, ids), report(null, ids));
            // A customer with neither a limit nor an approval is left out.
            Assert.Empty(report(DateTime.Today, none.ToString()));
        }
    }
}
