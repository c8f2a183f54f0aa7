/*
 * Checks the admin reports over the shared PlanningWorld fixture. It covers the master listings
 * along the group incharge, senior, junior chain, and the exception reports that compare
 * application masters with imported Tally accounting data. Both tests want Tomato inactive, so
 * DeactivateTomato calls DeleteOrRestore only while Tomato is still active. The static imports of
 * Database and PlanningWorld let Sql and the fixture helpers be called unqualified.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.Database;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    public class AdminReportsTests : IClassFixture<PlanningWorld>
    {
        /// <summary>
        /// The fixture instance shared by both tests. Its ids name the seeded employees, products,
        /// location and depot.
        /// </summary>
        readonly PlanningWorld w;
        public AdminReportsTests(PlanningWorld world) { w = world; }

        /// <summary>
        /// The guard makes the helper safe to call from both tests in either order; Tomato ends up
        /// inactive either way.
        /// </summary>
        void DeactivateTomato()
        {
            if (ProductService.GetById(w.Tomato).IsActive == true) ProductService.DeleteOrRestore(w.Tomato);
        }

        [Fact]
        public void Masters_are_listed_along_the_sales_chain()
        {
            // Adds field staff Faru under junior Jay, and retailer Mohan under Jay's customer Ram.
            EmployeeService.Save("Faru", "", "", false, false, false, 4, "Faru", "pw", 2, new[] { w.Inv }, w.Jay, new System.Collections.Generic.List<PRINETOR.ServerData.MenuAccess>());
            RetailerService.Save("Mohan", "9999", "", "700001", "", "", w.Ram, w.Jay, 0, 0, new DateTime(2025, 5, 1));
            DeactivateTomato();

            // Each row walks group incharge, senior, junior and field staff. Jill and Jack have no
            // field staff, so their last part is empty.
            Assert.Equal(new[] { "Gita Sam Jay Faru", "Gita Sam Jill ", "Gopal Sonu Jack " },
                AdminReportingService.GetEmployees().Select(r => $"{r.GroupIncharge} {r.Senior} {r.Junior} {r.FieldStaff}"));
            Assert.Equal(new[] { "Gita Sam Jay Ram", "Gita Sam Jill Shyam", "Gopal Sonu Jack Jadu" },
                AdminReportingService.GetCustomers().Select(r => $"{r.GroupIncharge} {r.Senior} {r.Junior} {r.Customer}"));
            Assert.Equal("Gita Sam Jay Ram Mohan 700001 9999 01/05/2025",
                AdminReportingService.GetRetailers().Select(r => $"{r.GroupIncharge} {r.Senior} {r.Junior} {r.Customer} {r.Retailer} {r.PinCode} {r.MobileNo} {r.Date}").Single());
            // The active flag prints as Yes or No, and Tomato reads No after the deactivation.
            Assert.Equal(new[] { "Paddy Swarna 1 Kg Hybrid Yes", "Paddy Swarna 5 Kg Hybrid Yes", "Vegetable Tomato 1 Kg OP No" },
                AdminReportingService.GetProducts().Select(r => $"{r.Category} {r.Product} {r.PackingSize} {r.TypeName} {r.IsActive}"));
        }

        [Fact]
        public void Application_masters_are_compared_with_the_accounting_data()
        {
            // No accounting company for the current year yet: nothing can be overdue.
            Assert.Empty(AdminReportingService.GetDailyDataImportExceptions());
            // Reuses the financial year that covers today, or creates a one-day year running from
            // today to today if there is none.
            var year = FinancialYearService.GetByDate(DateTime.Today) ?? FinancialYearService.Save(DateTime.Today.ToString("dd/MM/yyyy"), DateTime.Today.ToString("dd/MM/yyyy"), "This year", "TY");
            // Maps the depot to Tally company 10001 for that year, then logs a Sales import
            // stamped yesterday.
            Sql("INSERT INTO evsaro_tally_inventory_master (TallyCompanyID, FinancialYearID, InventoryID) VALUES ('10001', {0}, {1})", year.ID, w.Inv);
            Sql("INSERT INTO tally_data_import_log (Inventory, CompanyNumber, FinancialYear, Particular, EntryDateTime) VALUES ('Kolkata Depot', '10001', {0}, 'Sales', {1})",
                year.YearRange, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            // Adds a stock row so SaveToLog has something to record for today. Afterwards only the
            // stale Sales entry is reported, at Position 1.
            Sql("INSERT INTO evsaro_product_current_stock (Inventory, InventoryID, ProductID, PackingSizeID, Quantity) VALUES ('Kolkata Depot', {0}, {1}, {2}, 5)", w.Inv, w.Swarna, w.Kg5);
            Assert.True(StockService.SaveToLog(w.Inv));   // today's stock import is in order, yesterday's sales are not
            var late = AdminReportingService.GetDailyDataImportExceptions().Single();
            Assert.Equal($"Kolkata Depot {year.YearRange} 10001 1 Sales {DateTime.Today.AddDays(-1):yyyy-MM-dd}", $"{late.Name} {late.YearRange} {late.TallyCompanyID} {late.Position} {late.Particular} {late.EntryDateTime:yyyy-MM-dd}");

            // Ram (Seeds) matches an application customer and is not listed. Stranger (Seeds)
            // exists only in Tally. The Jadu and Shyam ledgers exist only in the application, so
            // their Tally column is empty.
            Sql("INSERT INTO tally_ledger (InventoryID, Name, OpeningBalance) VALUES ({0}, 'Ram (Seeds)', 0), ({0}, 'Stranger (Seeds)', 0)", w.Inv);
            Assert.Equal(new[] { "Jadu (Seeds) Kolkata Depot Jadu ", "Shyam (Seeds) Kolkata Depot Shyam ", "Stranger (Seeds) Kolkata Depot  Stranger (Seeds)" },
                AdminReportingService.GetCustomerExceptions().Select(r => $"{r.CustomerLedger} {r.Inventory} {r.Application} {r.Tally}"));

            // Lone has no ledger at all and is flagged "No ledger". Customers whose ledger is
            // missing from Tally are flagged "Ledger not in Tally", and the matched Ram does not
            // appear.
            CustomerService.Save("Lone", "", "", w.Inv, w.Location, w.Jay, null, false, "", "", new System.Collections.Generic.Dictionary<string, string>());
            Assert.Equal(new[] { "Jadu Jack Sonu Jadu (Seeds)  Ledger not in Tally", "Lone Jay Sam   No ledger", "Shyam Jill Sam Shyam (Seeds)  Ledger not in Tally" },
                AdminReportingService.GetCustomerMappingExceptions().Select(r => $"{r.Customer} {r.Junior} {r.Senior} {r.UniSoft} {r.Tally} {r.FaultFlag}"));

            DeactivateTomato();
            // The voucher has three lines. Swarna matches an active product and is not reported.
            // Tomato matches but is inactive. Mystery matches nothing, so its Product and
            // Application columns are empty.
            w.Voucher("Sales", "S1", DateTime.Today, "Ram", 300, "Swarna 5 Kg", 1, 100, "Tomato 1 Kg", 1, 100, "Mystery 2 Kg", 1, 100);
            Assert.Equal(new[] { "Mystery 2 Kg  Mystery 2 Kg", "Tomato Tomato 1 Kg (inactive) Tomato 1 Kg" },
                AdminReportingService.GetProductExceptions().Select(r => $"{r.Product} {r.Application} {r.Tally}"));
        }
    }
}
