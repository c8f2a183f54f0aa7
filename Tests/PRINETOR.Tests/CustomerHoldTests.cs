/*
 * Checks the order-hold path from end to end: putting a customer on hold through CustomerService
 * takes back its booked and scheduled parts and moves each open order to OnHold, and the
 * evsaroTrackReportingService reports then list the customer and its hold history. A second test
 * seeds tally vouchers and a receipt's bill allocations by raw SQL and checks what FinanceService
 * counts as overdue. Both tests take the customers, depot and CNF inventory from the shared
 * OrderDatabase fixture.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using PRINETOR.Utils;
using Xunit;

namespace PRINETOR.Tests
{
    public class CustomerHoldTests : IClassFixture<OrderDatabase>
    {
        private readonly OrderDatabase db;
        public CustomerHoldTests(OrderDatabase db) { this.db = db; }

        [Fact]
        public void A_hold_takes_back_the_open_parts_and_is_reported_with_its_history()
        {
            // One order has a part booked but not scheduled, the other a part confirmed for today,
            // so the hold is checked on both kinds of open part.
            var booked = db.Order(db.Customer, 100, 40);
            var bookedPart = db.Book(booked.ID, 50, 0);
            var scheduled = db.Order(db.Customer, 10, 10);
            var scheduledPart = db.Book(scheduled.ID, 10, 10);
            OrderService.ConfirmScheduling(scheduledPart.ID, DateTime.Today, 1);

            CustomerService.SaveOrUpdate(db.Customer, true, "Others", "Payment dispute", 7);
            Assert.Null(OrderService.GetPartById(bookedPart.ID));
            Assert.Null(OrderService.GetPartById(scheduledPart.ID));
            Assert.Equal((int)OrderStatus.OnHold, OrderService.GetById(booked.ID).LastStatusID);
            // The scheduled order keeps its earlier steps, and the hold adds OnHold after the
            // three it already had.
            Assert.Equal(OrderDatabase.S(OrderStatus.Pending, OrderStatus.Booked, OrderStatus.Scheduled, OrderStatus.OnHold), OrderDatabase.History(scheduled.ID));
            // Both orders are still listed as received for the depot and customer after the hold.
            Assert.Equal(2, OrderService.GetReceivedOrders(db.Depot, null, db.Customer, null, null, null, null).Count);
            Assert.True(OrderService.ResetForOnHold(db.OtherCustomer, 7));

            // Only a customer held on the given day is listed, so filtering by another customer's
            // ID or by the previous day gives an empty list.
            var onHold = evsaroTrackReportingService.GetOnHoldCustomers(null, DateTime.Today).Single();
            Assert.Equal(new object[] { db.GroupIncharge, "Gita", db.Customer, "Kisan Agro", "Others: Payment dispute" },
                new object[] { onHold.GroupInchargeID, onHold.GroupIncharge, onHold.CustomerID, onHold.CustomerName, onHold.LastOnHoldReason });
            Assert.Empty(evsaroTrackReportingService.GetOnHoldCustomers(db.OtherCustomer.ToString(), null));
            Assert.Empty(evsaroTrackReportingService.GetOnHoldCustomers(null, DateTime.Today.AddDays(-1)));

            // A second hold with a new reason and then a release take the customer off the current
            // list, while the history keeps all three changes in order, the release with an empty
            // reason.
            CustomerService.SaveOrUpdate(db.Customer, true, "Late payment", null, 7);
            CustomerService.SaveOrUpdate(db.Customer, false, null, null, 7);
            Assert.Empty(evsaroTrackReportingService.GetOnHoldCustomers(null, null));
            // The customer filter is a comma-separated list of IDs; the other customer adds no
            // rows.
            var history = evsaroTrackReportingService.GetOnHoldCustomersHistory(db.Customer + "," + db.OtherCustomer, DateTime.Today);
            Assert.Equal(new[] { "Yes Others: Payment dispute", "Yes Late payment", "No " }, history.Select(h => h.CanHoldOrder + " " + h.OnHoldReason));
            Assert.All(history, h => Assert.Equal("Gita", h.GroupIncharge));
            Assert.Empty(evsaroTrackReportingService.GetOnHoldCustomersHistory(null, DateTime.Today.AddDays(-1)));
        }

        [Fact]
        public void Overdue_is_what_stays_unpaid_of_the_bills_older_than_150_days()
        {
            using (var e = new ServerEntities())
            {
                // Worked total: the bills older than 150 days are S-1 (500) and S-3 (100); the
                // receipt pays 200 of S-1 and all 100 of S-3, leaving 300 + 0 = 300. S-2 is only
                // 10 days old and S-4 belongs to another party, so neither counts.
                Voucher(e, "Sales", "S-1", -200, "Kisan Agro (Baramati)", 500);
                Voucher(e, "Sales", "S-2", -10, "Kisan Agro (Baramati)", 300);
                Voucher(e, "Sales", "S-3", -160, "Kisan Agro (Baramati)", 100);
                Voucher(e, "Sales", "S-4", -300, "Someone Else", 900);
                // The CNF keeps its own books: its party of the same name is another customer.
                e.Database.ExecuteSqlCommand("INSERT INTO tally_voucher (InventoryID, VoucherType, VoucherNumber, Date, PartyLedgerName, Amount) VALUES ({0}, 'Sales', 'S-1', {1}, 'Kisan Agro (Baramati)', 5000)",
                    db.Cnf, DateTime.Today.AddDays(-200));
                var receipt = Voucher(e, "Receipt", "R-1", -5, "Kisan Agro (Baramati)", 300);
                e.Database.ExecuteSqlCommand("INSERT INTO tally_bill_allocation (VoucherID, BillNumber, Amount) VALUES ({0}, 'S-1', 200), ({0}, 'S-3', 100)", receipt);
            }
            var overdue = FinanceService.GetOverdueOf150Days(db.Customer).Single();
            Assert.Equal("Kisan Agro (Baramati)", overdue.PartyLedgerName);
            Assert.Equal(300, overdue.DueAmount);
            Assert.Empty(FinanceService.GetOverdueOf150Days(db.OtherCustomer));
        }

        /// <summary>
        /// Inserts a voucher into the depot's books dated the given number of days from today and
        /// returns its ID by looking the number up. Single throws if the number is already present,
        /// so each call needs a fresh number; the CNF row that reuses S-1 goes in by direct SQL
        /// after S-1 has been looked up.
        /// </summary>
        private long Voucher(ServerEntities e, string type, string number, int days, string party, decimal amount)
        {
            e.Database.ExecuteSqlCommand("INSERT INTO tally_voucher (InventoryID, VoucherType, VoucherNumber, Date, PartyLedgerName, Amount) VALUES ({0}, {1}, {2}, {3}, {4}, {5})",
                db.Depot, type, number, DateTime.Today.AddDays(days), party, amount);
            return e.Database.SqlQuery<long>("SELECT ID FROM tally_voucher WHERE VoucherNumber = {0}", number).Single();
        }
    }
}
