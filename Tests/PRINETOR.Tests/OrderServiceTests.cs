/*
 * Provides the order masters and helpers that the order tests build on, then walks orders through
 * the service's life cycle: entry, booking, scheduling, billing and delivery. It also covers the
 * branches that send an order back to pending and the edit, filter and hold paths. OrderDatabase
 * creates masters in dependency order: state and location before inventories, unit before packing
 * size, category and subcategory before products, managers before their staff, and depot, location
 * and salesperson before customers. Order, Book and Bill wrap OrderService with fixed products and
 * packing. History and PartHistory read status IDs back in the order they were written. Tests in a
 * class share one fixture, so each test starts by placing its own new order.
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
    /// A fresh database with the masters an order needs, made through their services: a depot and a
    /// CNF, two products in a 500 g packing (20 units, 10 kg a case), a sales chain and two customers.
    /// </summary>
    public class OrderDatabase : Database
    {
        /// <summary>
        /// IDs of the masters built below, kept so tests can pass them as filters and compare them
        /// with report rows.
        /// </summary>
        public long Depot, Cnf, Pack, Category, Cotton, Maize, GroupIncharge, Senior, Junior, Customer, OtherCustomer;

        public OrderDatabase()
        {
            // The state must exist before its district, location and inventories refer to it.
            var state = StateService.Save("MH", "Maharashtra").ID;
            var location = LocationService.Save(state, DistrictService.Save(state, "Pune").ID, "Baramati").ID;
            // The depot and the CNF differ in the second argument, 1 and 2. Orders are placed at
            // the depot and name the CNF separately.
            Depot = InventoryService.Save("Pune depot", 1, state, "Pune", "Ravi", "900", null, null, null, null, null, null, null, null).ID;
            Cnf = InventoryService.Save("Nashik CNF", 2, state, "Nashik", "Asha", "901", null, null, null, null, null, null, null, null).ID;
            // 20 units and 10 kg a case, so each unit is 0.5 kg; the reports' case and kilogram
            // figures follow from this.
            Pack = PackingSizeService.Save("500 g", 20, 10m, UnitService.Save("Kilogram", "kg").ID).ID;
            Category = ProductCategoryService.Save("Seeds").ID;
            var sub = ProductSubCategoryService.Save(Category, "Cotton").ID;
            // Both products share this one MRP entry for Pack.
            var mrp = new List<PackingSizeMRP> { new PackingSizeMRP { PackingSizeID = Pack, MRP = 450 } };
            Cotton = ProductService.Save(Category, sub, "Cotton Gold", 1, 6, "Hybrid", "Kharif", "", 0, mrp).ID;
            Maize = ProductService.Save(Category, sub, "Maize Star", 1, 6, "Hybrid", "Kharif", "", 0, mrp).ID;
            // Built top down, each employee's manager coming from the line before, giving the
            // chain Gita > Sunil > Jay. Jay is the salesperson for both customers and for every
            // order made through Order.
            GroupIncharge = Employee("Gita", 1, null);
            Senior = Employee("Sunil", 2, GroupIncharge);
            Junior = Employee("Jay", 3, Senior);
            // The customer's depot, location and salesperson must already exist. Only Kisan Agro
            // gets an entry in the ledger name map.
            Customer = CustomerService.Save("Kisan Agro", "980", "Baramati", Depot, location, Junior, 100000, false, null, null,
                new Dictionary<string, string> { { "Sundry Debtors", "Kisan Agro (Baramati)" } }).ID;
            OtherCustomer = CustomerService.Save("Shetkari Seeds", "981", "Indapur", Depot, location, Junior, 50000, false, null, null,
                new Dictionary<string, string>()).ID;
        }

        /// <summary>
        /// Every employee gets the same fixed contact and login details, access to the depot only
        /// and no menu rights; only name, type and manager vary.
        /// </summary>
        private long Employee(string name, int type, long? manager)
        {
            return EmployeeService.Save(name, "9", name + "@x", false, false, false, type, name, "pw", 2, new[] { Depot }, manager,
                new List<MenuAccess>()).ID;
        }

        /// <summary>
        /// Places a Pending order at the depot that names the CNF and Jay as salesperson, with one
        /// line per product in Pack. Quantities are in units, and a null date means today.
        /// </summary>
        public swarnatrack_sales_order_header Order(long customer, decimal cotton, decimal maize, DateTime? date = null)
        {
            return OrderService.Save(1, customer, Cnf, Depot, date ?? DateTime.Today, "Road Lines", "Before noon", Junior,
                OrderStatus.Pending, 1, new List<ReceiveOrderDetail> {
                    new ReceiveOrderDetail { ProductID = Cotton, PackingSizeID = Pack, QuantityUnit = cotton },
                    new ReceiveOrderDetail { ProductID = Maize, PackingSizeID = Pack, QuantityUnit = maize } });
        }

        /// <summary>
        /// Books one part for two days ahead, with one line per product. A zero quantity leaves
        /// that product unbooked, and parts are numbered in turn (the second booking on an order
        /// becomes part 2). Returns null for an unknown order.
        /// </summary>
        public swarnatrack_sales_order_part_header Book(long orderId, decimal cotton, decimal maize)
        {
            return OrderService.ConfirmBooking(orderId, DateTime.Today.AddDays(2), 1, new List<PendingOrderDetail> {
                new PendingOrderDetail { ProductID = Cotton, PackingSizeID = Pack, CurrentBookedQuantity = cotton },
                new PendingOrderDetail { ProductID = Maize, PackingSizeID = Pack, CurrentBookedQuantity = maize } });
        }

        /// <summary>
        /// A single cotton line: OriginalQuantity is what was booked and DeliverableQuantity what
        /// goes out. Used both for billing and for SaveUpdatedQuantity, where cutting 60 to 50
        /// returns 10 units to the order.
        /// </summary>
        public List<BillOrderDetail> Bill(decimal cottonWas, decimal cottonNow)
        {
            return new List<BillOrderDetail> { new BillOrderDetail { ProductID = Cotton, PackingSizeID = Pack, OriginalQuantity = cottonWas, DeliverableQuantity = cottonNow } };
        }

        /// <summary>
        /// Status IDs from the order's status rows, sorted by row ID so they come out in the order
        /// they were recorded.
        /// </summary>
        public static int?[] History(long orderId)
        {
            return OrderService.GetById(orderId).swarnatrack_sales_order_status.OrderBy(s => s.ID).Select(s => s.StatusID).ToArray();
        }

        /// <summary>
        /// Reads part status rows through a new context that is disposed after the query, sorted by
        /// row ID.
        /// </summary>
        public static int?[] PartHistory(long partId)
        {
            using (var e = new ServerEntities())
                return e.swarnatrack_sales_order_part_status.Where(s => s.OrderPartID == partId).OrderBy(s => s.ID).Select(s => s.StatusId).ToArray();
        }

        /// <summary>
        /// Turns enum values into nullable ints so they compare directly with the arrays from
        /// History and PartHistory.
        /// </summary>
        public static int?[] S(params OrderStatus[] statuses)
        {
            return statuses.Select(s => (int?)s).ToArray();
        }
    }

    public class OrderServiceTests : IClassFixture<OrderDatabase>
    {
        private readonly OrderDatabase db;
        public OrderServiceTests(OrderDatabase db) { this.db = db; }

        [Fact]
        public void An_order_goes_from_entry_to_delivery_with_its_status_history()
        {
            // Only cotton gets stock here, so cotton's AvailableQuantity reads 500.
            new ServerEntities().Database.ExecuteSqlCommand(
                "INSERT INTO evsaro_product_current_stock (InventoryID, ProductID, PackingSizeID, Quantity) VALUES ({0}, {1}, {2}, 500)", db.Depot, db.Cotton, db.Pack);
            var order = db.Order(db.Customer, 100, 40);
            // Order numbers are generated with an SO prefix, and a new order starts Pending.
            Assert.StartsWith("SO", order.OrderNo);
            Assert.Equal((int)OrderStatus.Pending, order.LastStatusID);
            Assert.Equal("Nashik CNF", order.evsaro_inventory_as_cnf.Name);
            // The maize filter matches because the order has a maize line.
            Assert.Contains(OrderService.GetReceivedOrders(db.Depot, order.OrderNo, db.Customer, db.Cnf, null, null, db.Maize), o => o.ID == order.ID);
            Assert.Equal("Pune depot", OrderService.GetPendingOrders(db.Depot, db.Customer, null, null, null, db.Category, null).Single(o => o.ID == order.ID).evsaro_inventory_master.Name);

            // Sorted by name so cotton comes first. Before booking, remaining equals the ordered
            // 100 and 40.
            var lines = OrderService.GetPendingOrderDetails(order.ID).OrderBy(d => d.ProductName).ToList();
            Assert.Equal(new[] { "Cotton Gold", "Maize Star" }, lines.Select(d => d.ProductName));
            Assert.Equal(new decimal?[] { 100, 40 }, lines.Select(d => d.RemainingQuantity));
            Assert.Equal(500, lines[0].AvailableQuantity);

            // Booking everything moves the order to Booked and fills BookedQuantity.
            var part = db.Book(order.ID, 100, 40);
            Assert.Equal((int)OrderStatus.Booked, OrderService.GetById(order.ID).LastStatusID);
            Assert.Equal(new decimal[] { 100, 40 }, OrderService.GetPendingOrderDetails(order.ID).OrderBy(d => d.ProductName).Select(d => d.BookedQuantity));
            // The part was booked for two days ahead, inside the window from today to today + 3.
            Assert.Equal(part.ID, OrderService.GetBookedOrders(db.Depot, db.Customer, db.Cnf, DateTime.Today, DateTime.Today.AddDays(3)).Single().ID);

            // Scheduling moves the part off the booked list and onto the scheduled one.
            OrderService.ConfirmScheduling(part.ID, DateTime.Today.AddDays(1), 1);
            Assert.Empty(OrderService.GetBookedOrders(db.Depot, null, null, null, null));
            Assert.Equal(part.ID, OrderService.GetScheduledOrders(db.Depot, db.Customer, null, db.Category, DateTime.Today, DateTime.Today.AddDays(1)).Single().ID);

            // Bill numbers are checked per inventory: after billing, B-101 exists at the depot but
            // not at the CNF.
            Assert.False(OrderService.IsBillNoExist("B-101", db.Depot));
            Assert.True(OrderService.ConfirmBilling(part.ID, "B-101", 1, db.Bill(100, 100)));
            Assert.True(OrderService.IsBillNoExist("B-101", db.Depot));
            Assert.False(OrderService.IsBillNoExist("B-101", db.Cnf));
            Assert.Equal("B-101", OrderService.GetBilledOrders(db.Depot, db.Customer, null, DateTime.Today, DateTime.Today.AddDays(1)).Single().BillNo);

            // Delivery is recorded in both histories. The order's history starts at Pending; the
            // part's starts at Booked, since booking creates the part.
            Assert.NotNull(OrderService.Delivered(part.ID, 1, "challan-101.pdf"));
            Assert.Equal(OrderDatabase.S(OrderStatus.Pending, OrderStatus.Booked, OrderStatus.Scheduled, OrderStatus.Billed, OrderStatus.Delivered),
                OrderDatabase.History(order.ID));
            Assert.Equal(OrderDatabase.S(OrderStatus.Booked, OrderStatus.Scheduled, OrderStatus.Billed, OrderStatus.Delivered), OrderDatabase.PartHistory(part.ID));
            var delivered = OrderService.GetPartById(part.ID);
            Assert.Equal(1, delivered.PartNo);
            Assert.Equal("Kisan Agro", delivered.swarnatrack_sales_order_header.evsaro_customer_master.Name);
            // A delivered order leaves both the billed list and the pending-or-on-hold list.
            Assert.Empty(OrderService.GetBilledOrders(db.Depot, null, null, null, null));
            Assert.DoesNotContain(OrderService.GetPendingOrOnholdOrders(db.Depot, null, null, null, null, null), o => o.ID == order.ID);
        }

        [Fact]
        public void Short_bookings_declines_adjustments_and_no_billing_send_the_order_back_to_pending()
        {
            var order = db.Order(db.OtherCustomer, 100, 40);
            // SetNoStock moves a Pending order to StockHold, and booking still works from there.
            Assert.True(OrderService.SetNoStock(order.ID, 1));
            Assert.False(OrderService.SetNoStock(order.ID, 1)); // only a Pending order
            Assert.Equal((int)OrderStatus.StockHold, OrderService.GetById(order.ID).LastStatusID);

            // Booking 60 of the 100 cotton units makes the order PartialBooking with 40 cotton
            // left.
            var first = db.Book(order.ID, 60, 0);
            Assert.Equal((int)OrderStatus.PartialBooking, OrderService.GetById(order.ID).LastStatusID);
            Assert.Equal(40, OrderService.GetPendingOrderDetails(order.ID).Single(d => d.ProductID == db.Cotton).RemainingQuantity);
            // Booking the rest creates part 2 and makes the order Booked.
            var second = db.Book(order.ID, 40, 40);
            Assert.Equal(2, OrderService.GetPartById(second.ID).PartNo);
            Assert.Equal((int)OrderStatus.Booked, OrderService.GetById(order.ID).LastStatusID);
            // Declining scheduling deletes the part and returns its quantities, so maize is back
            // to 40 remaining. The reason, LocationNotAccessible, is recorded as a status in the
            // order history.
            Assert.True(OrderService.DeclineScheduling(second.ID, (int)OrderStatus.LocationNotAccessible, "Road closed", 1));
            Assert.Null(OrderService.GetPartById(second.ID));
            Assert.Equal(40, OrderService.GetPendingOrderDetails(order.ID).Single(d => d.ProductID == db.Maize).RemainingQuantity);

            // Rescheduling a scheduled part returns it to Booked, and the booked list then finds
            // it by the new date five days out.
            OrderService.ConfirmScheduling(first.ID, DateTime.Today, 1);
            OrderService.ConfirmRescheduling(first.ID, DateTime.Today.AddDays(5), "Truck late", 1);
            Assert.Equal((int)OrderStatus.Booked, OrderService.GetPartById(first.ID).LastStatusID);
            Assert.Contains(OrderService.GetBookedOrders(db.Depot, null, null, DateTime.Today.AddDays(5), DateTime.Today.AddDays(5)), p => p.ID == first.ID);

            // Cutting part 1 from 60 to 50 cotton units returns 10, raising remaining cotton from
            // 40 to 50, and records AdjustmentMade.
            Assert.True(OrderService.SaveUpdatedQuantity(first.ID, db.Bill(60, 50), 1));
            Assert.Equal(50, OrderService.GetPendingOrderDetails(order.ID).Single(d => d.ProductID == db.Cotton).RemainingQuantity);
            // After NoBilling on part 1, the order appears among pending orders again when
            // filtered by its customer and cotton.
            Assert.True(OrderService.NoBilling(first.ID, 1));
            Assert.Equal(OrderDatabase.S(OrderStatus.Pending, OrderStatus.StockHold, OrderStatus.PartialBooking, OrderStatus.Booked,
                OrderStatus.LocationNotAccessible, OrderStatus.AdjustmentMade, OrderStatus.NoBilling), OrderDatabase.History(order.ID));
            Assert.Contains(OrderService.GetPendingOrders(db.Depot, db.OtherCustomer, null, null, null, null, db.Cotton), o => o.ID == order.ID);

            // Missing orders and parts are refused.
            Assert.Null(db.Book(9999, 1, 1));
            // Each operation reports an unknown ID by returning null or false rather than
            // throwing.
            Assert.Null(OrderService.ConfirmScheduling(9999, DateTime.Today, 1));
            Assert.False(OrderService.ConfirmBilling(9999, "B-9", 1, db.Bill(1, 1)));
            Assert.False(OrderService.NoBilling(9999, 1));
            Assert.Null(OrderService.Delivered(9999, 1, "x.pdf"));
        }

        [Fact]
        public void Orders_are_edited_filtered_and_put_on_hold_by_status()
        {
            // Dated three days back so the date-range filters below can include or exclude it.
            var order = db.Order(db.Customer, 10, 20, date: DateTime.Today.AddDays(-3));
            // The edit replaces both lines with one cotton line of 25 units and clears the CNF.
            var edited = OrderService.SaveOrUpdate(order.ID, 2, db.Customer, null, db.Depot, DateTime.Today.AddDays(-3), "Fast Cargo", "", db.Junior,
                new List<ReceiveOrderDetail> { new ReceiveOrderDetail { ProductID = db.Cotton, PackingSizeID = db.Pack, QuantityUnit = 25 } });
            Assert.Equal(25, OrderService.GetById(edited.ID).swarnatrack_sales_order_detail.Single().OrderedQuantity);
            // An edit that fails (no item list) keeps the order's lines.
            Assert.Null(OrderService.SaveOrUpdate(order.ID, 2, db.Customer, null, db.Depot, null, "", "", null, null));
            Assert.Equal(25, OrderService.GetById(order.ID).swarnatrack_sales_order_detail.Single().OrderedQuantity);
            // An unknown order ID gives null even with an empty item list, and a new order with no
            // item list is refused.
            Assert.Null(OrderService.SaveOrUpdate(9999, 2, db.Customer, null, db.Depot, null, "", "", null, new List<ReceiveOrderDetail>()));
            Assert.Null(OrderService.Save(1, db.Customer, null, db.Depot, DateTime.Today, "", "", null, OrderStatus.Pending, 1, null));

            // After the edit there is no maize line, so a maize filter finds nothing.
            Assert.Empty(OrderService.GetReceivedOrders(db.Depot, order.OrderNo, null, null, null, null, db.Maize));
            // A window starting two days back misses the order dated three days back; widening it
            // to four days back, with customer and cotton matching, finds it.
            Assert.Empty(OrderService.GetReceivedOrders(db.Depot, order.OrderNo, null, null, DateTime.Today.AddDays(-2), DateTime.Today, null));
            Assert.Single(OrderService.GetReceivedOrders(db.Depot, order.OrderNo, db.Customer, null, DateTime.Today.AddDays(-4), DateTime.Today, db.Cotton));

            // ChanegeStatus puts the order on hold and returns non-null, while an unknown ID
            // returns null.
            Assert.NotNull(OrderService.ChanegeStatus(order.ID, (int)OrderStatus.OnHold, 1));
            Assert.Null(OrderService.ChanegeStatus(9999, (int)OrderStatus.OnHold, 1));
            // On hold, the order appears with the OnHold filter but not with -1. It also drops out
            // of pending orders while still counting as received.
            Assert.Contains(OrderService.GetPendingOrOnholdOrders(db.Depot, db.Customer, null, null, null, (int)OrderStatus.OnHold), o => o.ID == order.ID);
            Assert.DoesNotContain(OrderService.GetPendingOrOnholdOrders(db.Depot, db.Customer, null, null, null, -1), o => o.ID == order.ID);
            Assert.DoesNotContain(OrderService.GetPendingOrders(db.Depot, null, null, null, null, null, null), o => o.ID == order.ID);
            Assert.Contains(OrderService.GetReceivedOrders(db.Depot, null, null, null, null, null, null), o => o.ID == order.ID);
        }
    }
}
