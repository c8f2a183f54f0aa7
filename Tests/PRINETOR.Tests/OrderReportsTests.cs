/*
 * Builds one shared set of orders at different stages on top of the base fixture: delivered,
 * partly booked with a scheduled part, pending, a CNF order with no customer, and billed but not
 * delivered. It then checks the reporting service's history, dispatch, flow, delivery, stock and
 * dashboard queries against that set. Both tests only read, so they can share the fixture in
 * either order. All dates are relative to today, so the expected day counts and date strings hold
 * whenever the tests run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using PRINETOR.Utils;
using Xunit;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Orders in every state, placed through OrderService: delivered, part booked and scheduled, pending, a CNF
    /// order with no customer, and billed; with the depot's stock.
    /// </summary>
    public class OrderReportsData : OrderDatabase
    {
        /// <summary>
        /// Headers of the five orders built below; the tests find their report rows by these IDs
        /// and order numbers.
        /// </summary>
        public swarnatrack_sales_order_header Delivered, PartBooked, Pending, CnfOrder, Billed;
        /// <summary>
        /// Parts of Delivered, PartBooked and Billed. PartBooked's maize line is never booked, so
        /// it has no part.
        /// </summary>
        public swarnatrack_sales_order_part_header DeliveredPart, ScheduledPart, BilledPart;

        public OrderReportsData()
        {
            // Writes depot stock directly: 500 of Cotton and 70 of Maize in Pack. The placeholders
            // index the argument list, so {2} is Maize and {3} is Pack.
            new ServerEntities().Database.ExecuteSqlCommand("INSERT INTO evsaro_product_current_stock (InventoryID, ProductID, PackingSizeID, Quantity) VALUES ({0}, {1}, {3}, 500), ({0}, {2}, {3}, 70)",
                Depot, Cotton, Maize, Pack);
            // Dated 20 days back and scheduled 10 days back, so the dispatch report's day counts
            // come out as 20 and 10.
            Delivered = Order(Customer, 100, 40, date: DateTime.Today.AddDays(-20));
            DeliveredPart = Book(Delivered.ID, 100, 40);
            OrderService.ConfirmScheduling(DeliveredPart.ID, DateTime.Today.AddDays(-10), 1);
            // The bill lists only cotton and keeps all 100 units.
            OrderService.ConfirmBilling(DeliveredPart.ID, "B-1", 1, Bill(100, 100));
            OrderService.Delivered(DeliveredPart.ID, 1, "challan-1.pdf");
            PartBooked = Order(Customer, 100, 40, date: DateTime.Today.AddDays(-10));
            // Books 60 of the 100 cotton units and none of the maize, so the order goes to Partial
            // Booking with 40 cotton and 40 maize still open.
            ScheduledPart = Book(PartBooked.ID, 60, 0);
            // Scheduled for tomorrow, which makes it the only part GetDeliveryPlan finds in a
            // one-day window on tomorrow.
            OrderService.ConfirmScheduling(ScheduledPart.ID, DateTime.Today.AddDays(1), 1);
            Pending = Order(OtherCustomer, 10, 20);
            // Passes 2 instead of 1, no customer and Senior as salesperson. The reports then show
            // the CNF's name where a customer would be.
            CnfOrder = OrderService.Save(2, null, Cnf, Depot, DateTime.Today, "Own truck", "", Senior, OrderStatus.Pending, 1,
                new List<ReceiveOrderDetail> { new ReceiveOrderDetail { ProductID = Cotton, PackingSizeID = Pack, QuantityUnit = 45 } });
            // Billed but never delivered, so it is the only source of GetDeliverableOrders rows
            // and has no received dates.
            Billed = Order(OtherCustomer, 5, 5, date: DateTime.Today.AddDays(-1));
            BilledPart = Book(Billed.ID, 5, 5);
            OrderService.ConfirmScheduling(BilledPart.ID, DateTime.Today, 1);
            OrderService.ConfirmBilling(BilledPart.ID, "B-2", 1, Bill(5, 5));
        }
    }

    public class OrderReportsTests : IClassFixture<OrderReportsData>
    {
        /// <summary>
        /// Reads only; every assertion depends on the five fixture orders and the base fixture's
        /// masters.
        /// </summary>
        private readonly OrderReportsData db;
        public OrderReportsTests(OrderReportsData db) { this.db = db; }

        [Fact]
        public void Order_histories_follow_each_line_and_part_with_its_statuses()
        {
            var today = DateTime.Today;
            // Nine rows with no filters, one per order line: two each for four orders plus the
            // single line of the CNF order.
            Assert.Equal(9, evsaroTrackReportingService.GetOrderHistorySummary(null, null, 0, null, null).Count);
            // A window from 15 days back, Partial Booking status, both customers and the maize
            // product leave only PartBooked's maize line, with 40 units ordered.
            var summary = evsaroTrackReportingService.GetOrderHistorySummary(today.AddDays(-15), today, (int)OrderStatus.PartialBooking, db.Customer + "," + db.OtherCustomer, db.Maize.ToString()).Single();
            Assert.Equal(new object[] { db.PartBooked.OrderNo, "Kisan Agro", "Partial Booking", 40m, today.AddDays(-10).ToString("dd/MM/yyyy") },
                new object[] { summary.OrderNo, summary.CustomerName, summary.OrderStatus, summary.OrderedQuantity, summary.OrderDate });
            // With no customer, CustomerId reads 0 and the name falls back to the CNF the order
            // was saved with.
            var cnf = evsaroTrackReportingService.GetOrderHistorySummary(today, today, 0, null, null).Single(r => r.ID == db.CnfOrder.ID);
            Assert.Equal(0, cnf.CustomerId);
            Assert.Equal("Nashik CNF", cnf.CustomerName);

            // Detail splits each line by part. The booked cotton shows under part 1 as Scheduled.
            // The unbooked maize has an empty part number, hence the double space, and keeps the
            // order's status. Both have 40 remaining: 100 - 60 for cotton and 40 - 0 for maize.
            var detail = evsaroTrackReportingService.GetOrderHistoryDetail(null, null, 0, 0, db.Customer.ToString(), db.Cnf.ToString(), null, db.Depot)
                .Where(r => r.ID == db.PartBooked.ID).OrderBy(r => r.ProductName).ToList();
            Assert.Equal(new[] { "Cotton Gold 1 Scheduled 40", "Maize Star  Partial Booking 40" },
                detail.Select(r => r.ProductName + " " + r.PartNo + " " + r.Status + " " + r.RemainingQuantity));
            // A third argument of 2 leaves only the CNF order's single line, whose salesperson is
            // Sunil.
            Assert.Equal("Sunil", evsaroTrackReportingService.GetOrderHistoryDetail(null, null, 2, 0, null, null, null, null).Single().SalesPerson);
            // No order was placed with the CNF as its inventory, so filtering by it returns
            // nothing.
            Assert.Empty(evsaroTrackReportingService.GetOrderHistoryDetail(null, null, 0, 0, null, null, null, db.Cnf));

            // Part number 0 gives the order-level history and 1 gives the history of the first
            // part. 2 gives nothing, since the order has only one part.
            Assert.Equal(new[] { "Pending", "Booked", "Scheduled", "Billed", "Delivered" },
                evsaroTrackReportingService.GetOrderStatusHistoryDetail(db.Delivered.ID, 0).Select(s => s.Status));
            var partHistory = evsaroTrackReportingService.GetOrderStatusHistoryDetail(db.Delivered.ID, 1);
            // User 1, passed to Delivered in the fixture, shows as Gita, and the challan file name
            // is kept as the comment.
            Assert.Equal("Delivered challan-1.pdf Gita", partHistory.Last().Status + " " + partHistory.Last().Comment + " " + partHistory.Last().EmployeeName);
            Assert.Empty(evsaroTrackReportingService.GetOrderStatusHistoryDetail(db.Delivered.ID, 2));

            // From five days back with Billed status, only the Billed order (yesterday, Shetkari
            // Seeds) qualifies. Distinct merges its two lines, nothing remains to book, and Jay is
            // its salesperson.
            var received = evsaroTrackReportingService.GetOrderReceivedDetail(db.Depot, today.AddDays(-5), today, db.Category, (int)OrderStatus.Billed);
            Assert.Equal(new[] { "Shetkari Seeds Billed 0 Jay" }, received.Select(r => r.CustomerOrCNFName + " " + r.CurrentStatus + " " + r.RemainingQuantity + " " + r.EmployeeName).Distinct());
            Assert.Equal(9, evsaroTrackReportingService.GetOrderReceivedDetail(db.Depot, null, null, null, null).Count);

            // Delivered was ordered 20 days ago and scheduled 10 days ago, and it was received
            // today, giving 20 and 10 days. Billing and receipt both ran during fixture setup, so
            // both dates are today.
            var dispatch = evsaroTrackReportingService.GetOrderDispatchToReceipt(db.Depot, null, null, db.Category);
            var delivered = dispatch.First(r => r.ID == db.Delivered.ID);
            Assert.Equal(new object[] { "B-1", today.ToString("dd/MM/yyyy"), today.ToString("dd/MM/yyyy"), 20, 10 },
                new object[] { delivered.BillNo, delivered.BillDate, delivered.ReceivedDate, delivered.Order_to_Received_Days, delivered.Delivery_to_Received_Days });
            // The Billed order has no receipt, so its order-to-received count stays null.
            Assert.Null(dispatch.First(r => r.ID == db.Billed.ID).Order_to_Received_Days);

            // The window from 15 days back drops Delivered (20 days old). That leaves 2 + 2 + 1 +
            // 2 = 7 lines from PartBooked, Pending, the CNF order and Billed.
            var flow = evsaroTrackReportingService.GetOrdersForEvsaroFlow(today.AddDays(-15), today);
            Assert.Equal(7, flow.Count);
            Assert.Equal(new[] { "1 Scheduled Y", " Partial Booking Y" }, flow.Where(r => r.id == db.PartBooked.ID).OrderBy(r => r.ProductName).Select(r => r.Part_NO + " " + r.status + " " + r.isactive));
            // A delivered order is marked inactive.
            Assert.Equal("N", evsaroTrackReportingService.GetOrdersForEvsaroFlow(null, null).First(r => r.id == db.Delivered.ID).isactive);
        }

        [Fact]
        public void Delivery_and_stock_reports_count_cases_and_kilograms_and_dashboards_count_open_orders()
        {
            var today = DateTime.Today;
            // Only the billed, undelivered part (bill B-2) is deliverable, with one row per
            // product.
            var deliverable = evsaroTrackReportingService.GetDeliverableOrders(null);
            Assert.Equal(new[] { "B-2 Cotton Gold 5", "B-2 Maize Star 5" }, deliverable.Select(r => r.BillNo + " " + r.ProductName + " " + r.Quantity));
            // A list of part IDs limits the query to those parts. One is delivered and the other
            // only scheduled, so neither qualifies.
            Assert.Empty(evsaroTrackReportingService.GetDeliverableOrders(db.DeliveredPart.ID + "," + db.ScheduledPart.ID));

            // ScheduledPart holds 60 cotton units. At 20 units and 10 kg a case, that is 3 cases
            // and 30 kg.
            var plan = evsaroTrackReportingService.GetDeliveryPlan(db.Depot, today.AddDays(1), today.AddDays(1)).Single();
            Assert.Equal(new object[] { db.PartBooked.OrderNo, "Scheduled", 3, 30m }, new object[] { plan.OrderNo, plan.CurrentStatus, plan.QuantityCase, plan.QuantityKgLtr });
            // A 60-day window takes in all three scheduled parts.
            Assert.Equal(3, evsaroTrackReportingService.GetDeliveryPlan(db.Depot, today.AddDays(-30), today.AddDays(30)).Count);

            Assert.Equal(5, evsaroTrackReportingService.GetDeliveryOrder(db.Depot, null, false, today, today, null, null).Count);
            // Order dates from 30 to 15 days back catch Delivered (20 days old), and schedule
            // dates fixed at 10 days back match its part. 100 cotton units make 5 cases and 50 kg;
            // 40 maize units make 2 cases and 20 kg.
            var deliveryOrder = evsaroTrackReportingService.GetDeliveryOrder(db.Depot, db.Delivered.OrderNo, true, today.AddDays(-30), today.AddDays(-15), today.AddDays(-10), today.AddDays(-10));
            Assert.Equal(new[] { "Cotton Gold 5 50.0", "Maize Star 2 20.0" }, deliveryOrder.Select(r => r.ProductName + " " + r.QuantityCase + " " + r.QuantityKgLtr));
            Assert.DoesNotContain(evsaroTrackReportingService.GetDeliveryOrder(db.Depot, null, true, today, today, null, null), r => r.ID == db.DeliveredPart.ID);

            // Booked quantity counts only ScheduledPart's 60 cotton units, so 500 - 60 = 440 is
            // available. The delivered and billed parts don't reduce it, and maize, with no open
            // booking, stays at 70.
            var stock = evsaroTrackReportingService.GetDailyStockPosition(db.Depot, today, null);
            Assert.Equal(new[] { "Cotton Gold 500 60 440 kg", "Maize Star 70 0 70 kg" }, stock.Select(r => r.Product + " " + r.StockQuantity + " " + r.BookedQuantity + " " + r.AvailableQuantity + " " + r.Unit));
            // Seen from yesterday, the booking made today isn't counted, so booked cotton is 0.
            Assert.Equal(0, evsaroTrackReportingService.GetDailyStockPosition(db.Depot, today.AddDays(-1), db.Cotton.ToString()).Single().BookedQuantity);

            // Pending and the CNF order both count as Pending. PartBooked sits in the same group
            // but has its own status text. Billed forms group 3, and Delivered isn't listed.
            Assert.Equal(new[] { "1 Pending Pending 2", "1 Pending Partial Booking 1", "3 Billed Billed 1" },
                evsaroTrackReportingService.GetDashboardOrderStatusSummary(db.Depot, null, null).Select(r => r.StatusGroupIndex + " " + r.StatusGroup + " " + r.StatusText + " " + r.OrderCount));
            // Ages run from the order date: today's two pending orders fall in 0-7 days,
            // PartBooked (10 days) in 8-15 and Billed (1 day) in 0-7.
            Assert.Equal(new[] { "Pending 0-7 Days 2", "Partial Booking 8-15 Days 1", "Billed 0-7 Days 1" },
                evsaroTrackReportingService.GetDashboardPendingOrdersAgeing(db.Depot, null, null).Select(r => r.StatusText + " " + r.DayBracket + " " + r.OrderCount));
            // Open cotton is 40 (PartBooked) + 10 (Pending) + 45 (CNF order) = 95 units. That is
            // 95 / 20 = 4.75 cases, shown as 4, and 95 × 0.5 = 47.5 kg. Open maize is 40 + 20 = 60
            // units: 3 cases and 30 kg.
            Assert.Equal(new[] { "Cotton Gold 4 47.5 kg", "Maize Star 3 30.0 kg" },
                evsaroTrackReportingService.GetDashboardPendingProducts(db.Depot, null, null).Select(r => r.ProductName + " " + r.QuantityInCase + " " + r.QuantityInUnit + " " + r.Unit));
            // Limited to today's orders, cotton is 10 + 45 = 55 units (2 whole cases, 27.5 kg) and
            // maize is 20 units (1 case, 10 kg).
            Assert.Equal(new[] { "Cotton Gold 2 27.5 kg", "Maize Star 1 10.0 kg" },
                evsaroTrackReportingService.GetDashboardPendingProducts(db.Depot, today, today).Select(r => r.ProductName + " " + r.QuantityInCase + " " + r.QuantityInUnit + " " + r.Unit));
            // No orders belong to the CNF as inventory, so its dashboard is empty.
            Assert.Empty(evsaroTrackReportingService.GetDashboardOrderStatusSummary(db.Cnf, null, null));
        }
    }
}
