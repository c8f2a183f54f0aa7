/*
 * Checks two StockService calls on stock rows and Tally company links inserted with raw SQL. Two
 * financial years are saved: the current one, worked out from today's date, and the one before it.
 * SaveToLog should write one log row for each Tally company of the given depot in the current
 * year. DeleteByInventory should remove only that depot's stock rows. Both calls return false for
 * a null inventory.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.Database;

namespace PRINETOR.Tests
{
    public class StockServiceTests : IClassFixture<Database>
    {
        [Fact]
        public void Stock_imports_are_logged_per_company_of_the_current_year_and_cleared_per_inventory()
        {
            // y is the first year of the current financial year, which starts on 1 April. In
            // February 2026 y is 2025; in May 2026 it is 2026.
            int y = DateTime.Today.Month >= 4 ? DateTime.Today.Year : DateTime.Today.Year - 1;
            // The short names "P" and "C" are used here in place of year digits.
            var before = FinancialYearService.Save("01/04/" + (y - 1), "31/03/" + y, (y - 1) + "-" + y, "P");
            var current = FinancialYearService.Save("01/04/" + y, "31/03/" + (y + 1), y + "-" + (y + 1), "C");
            var state = StateService.Save("GJ", "Gujarat");
            var surat = InventoryService.Save("Surat", 1, state.ID, "", "", "", "", "", "", "", "", "", "", "");
            var rajkot = InventoryService.Save("Rajkot", 1, state.ID, "", "", "", "", "", "", "", "", "", "", "");

            // Stock rows and Tally companies come from the imports, not from the code.
            foreach (var inventory in new[] { surat, rajkot })
                for (int product = 1; product <= 3; product++)
                    Sql("INSERT INTO evsaro_product_current_stock (Inventory, InventoryID, ProductID, PackingSizeID, Quantity) VALUES ({0}, {1}, {2}, {3}, {4})",
                        inventory.Name, inventory.ID, product, 1, 10m * product);
            // Surat has two companies in the current year and one, S-0, in the year before. Rajkot
            // has one company, R-1, in the current year.
            Sql("INSERT INTO evsaro_tally_inventory_master (TallyCompanyID, FinancialYearID, InventoryID) VALUES ({0}, {1}, {2})", "S-1", current.ID, surat.ID);
            Sql("INSERT INTO evsaro_tally_inventory_master (TallyCompanyID, FinancialYearID, InventoryID) VALUES ({0}, {1}, {2})", "S-2", current.ID, surat.ID);
            Sql("INSERT INTO evsaro_tally_inventory_master (TallyCompanyID, FinancialYearID, InventoryID) VALUES ({0}, {1}, {2})", "S-0", before.ID, surat.ID);
            Sql("INSERT INTO evsaro_tally_inventory_master (TallyCompanyID, FinancialYearID, InventoryID) VALUES ({0}, {1}, {2})", "R-1", current.ID, rajkot.ID);

            // Only S-1 and S-2 should be logged: S-0 belongs to the previous year and R-1 to
            // Rajkot.
            Assert.True(StockService.SaveToLog(surat.ID));
            Assert.False(StockService.SaveToLog(null));
            using (var db = new ServerEntities())
            {
                var log = db.Database.SqlQuery<string>("SELECT Inventory || '|' || CompanyNumber || '|' || FinancialYear || '|' || Particular FROM tally_data_import_log ORDER BY CompanyNumber").ToList();
                // Each log row holds the depot name, the company, the current year range and the
                // fixed text "Product Stock (via Excel)".
                Assert.Equal(new[] { "S-1", "S-2" }.Select(c => "Surat|" + c + "|" + current.YearRange + "|Product Stock (via Excel)"), log);
            }

            // Only Surat's three stock rows are removed, so Rajkot's three remain.
            Assert.True(StockService.DeleteByInventory(surat.ID));
            Assert.False(StockService.DeleteByInventory(null));
            using (var db = new ServerEntities())
                Assert.Equal(new[] { rajkot.ID, rajkot.ID, rajkot.ID }, db.Database.SqlQuery<long>("SELECT InventoryID FROM evsaro_product_current_stock").ToList());
        }
    }
}
