/*
 * Follows a senior's allocation sheet through export, import and order allotment on the
 * OrderDatabase fixture. The financial year is built around today so that the fixture's orders
 * fall inside it. Sheet rows are written straight into the import database and cleaned by
 * ImportService. The result is then checked through the export, the per-depot allotment lists and
 * the pending order details.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class AllocationTests : IClassFixture<OrderDatabase>
    {
        /// <summary>
        /// The fixture supplies the seeded depot, Cnf, employees, customer and an Order helper.
        /// </summary>
        private readonly OrderDatabase db;
        public AllocationTests(OrderDatabase db) { this.db = db; }

        [Fact]
        public void An_imported_allocation_sheet_is_cleaned_exported_and_allots_the_seniors_orders()
        {
            // The year spans six months either side of today, so an order dated today falls inside
            // it and one from a year back does not.
            var year = FinancialYearService.Save(DateTime.Today.AddMonths(-6).ToString("dd/MM/yyyy"), DateTime.Today.AddMonths(6).ToString("dd/MM/yyyy"), "2026-2027", "26-27").ID;
            // Before any import, the group incharge's senior Sunil is listed but flagged as not
            // yet present in the allotment.
            Assert.Equal("Sunil False", string.Join(";", EmployeeService.GetFromAllotment(year, db.Depot, db.GroupIncharge).Select(s => s.Senior + " " + s.IsExist)));
            // The blank export still lists one row per product at unit price 450, with an empty
            // quantity.
            var empty = evsaroTrackReportingService.ExportAllocation(year, db.Depot, db.Senior);
            Assert.Equal(new[] { "Sunil 2026-2027 Pune depot Seeds Cotton Gold Hybrid 500 g  450", "Sunil 2026-2027 Pune depot Seeds Maize Star Hybrid 500 g  450" },
                empty.Select(r => string.Join(" ", r.Employee, r.YearRange, r.Inventory, r.Category, r.Product, r.TypeName, r.Item, r.Quantity, r.UnitPrice)));

            // The caller writes the sheet's rows through ImportService.ConnectionString; unknown names, a packing the
            // product lacks and a blank quantity are dropped, and a later row for the same item replaces the earlier.
            using (var connection = new SQLiteConnection(ImportService.ConnectionString))
            {
                connection.Open();
                // After cleaning, Cotton Gold should hold 350 from its later row and Maize Star
                // 200. The rows for Nobody, the 1 kg packing and the null quantity add nothing.
                foreach (var row in new[] { new object[] { "Sunil", "Cotton Gold", "500 g", 300m }, new object[] { "Sunil", "Maize Star", "500 g", 200m },
                                            new object[] { "Sunil", "Cotton Gold", "500 g", 350m }, new object[] { "Nobody", "Cotton Gold", "500 g", 1m },
                                            new object[] { "Sunil", "Maize Star", "1 kg", 5m }, new object[] { "Sunil", "Maize Star", "500 g", null } })
                {
                    // The year and inventory are fixed text that matches the year created above
                    // and the depot's name.
                    var command = new SQLiteCommand("INSERT INTO swarnatrack_allocation_sheet (Employee, YearRange, Inventory, Product, Item, Quantity) VALUES (@e, '2026-2027', 'Pune depot', @p, @i, @q)", connection);
                    command.Parameters.AddWithValue("@e", row[0]);
                    command.Parameters.AddWithValue("@p", row[1]);
                    command.Parameters.AddWithValue("@i", row[2]);
                    command.Parameters.AddWithValue("@q", row[3]);
                    command.ExecuteNonQuery();
                }
            }
            // Cleaning has to run before the export and the allotment lists can see the imported
            // rows.
            ImportService.CleanAllocationData();

            Assert.Equal(new decimal?[] { 350, 200 }, evsaroTrackReportingService.ExportAllocation(year, db.Depot, db.Senior).Select(r => r.Quantity));
            Assert.True(EmployeeService.GetFromAllotment(year, db.Depot, db.GroupIncharge).Single().IsExist);
            // Allotment lookups are per inventory and per head. The Cnf depot, or the senior
            // passed in as group incharge, gives nothing.
            Assert.Empty(EmployeeService.GetFromAllotment(year, db.Cnf, db.GroupIncharge));
            Assert.Empty(EmployeeService.GetFromAllotment(year, db.Depot, db.Senior));

            var order = db.Order(db.Customer, 10, 10);
            // An order inside the year carries the allotted quantity per product. The rows are
            // sorted by name so Cotton Gold (350) comes before Maize Star (200).
            Assert.Equal(new decimal?[] { 350, 200 }, OrderService.GetPendingOrderDetails(order.ID).OrderBy(d => d.ProductName).Select(d => d.AllotedQuantity));
            // An order dated a year ago falls outside the allocation year, so none of its lines
            // gets an allotted quantity.
            var lastYear = db.Order(db.Customer, 10, 10, date: DateTime.Today.AddYears(-1));
            Assert.All(OrderService.GetPendingOrderDetails(lastYear.ID), d => Assert.Null(d.AllotedQuantity));
        }
    }
}
