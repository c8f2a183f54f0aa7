/*
 * Checks that the four planning sheets are cleaned into keyed rows. Each sheet is filled through a
 * plain SQLite connection and then cleaned by its ImportService method. The surviving rows are
 * then read back through ServerEntities as one joined string. The PlanningWorld fixture supplies
 * the IDs the cleaned rows must carry: employee, depot, product, packing size, customer, financial
 * year and month. Each sheet is cleaned before its own assertion. The budget sheet is imported and
 * cleaned twice, so its assertion shows what a second upload does to cells already cleaned.
 */
using System.Data.SQLite;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    /// <summary>
    /// PlanningWorld is built once and shared by every fact in this class, so its master IDs stay
    /// fixed for the comparisons below.
    /// </summary>
    public class PlanningImportTests : IClassFixture<PlanningWorld>
    {
        readonly PlanningWorld w;
        public PlanningImportTests(PlanningWorld world) { w = world; }

        /// <summary>
        /// The query must yield one string per row, and the rows are joined with "; ". A match
        /// against a single expected value therefore also shows that exactly one row survived.
        /// </summary>
        static string Rows(string query) => string.Join("; ", new ServerEntities().Database.SqlQuery<string>(query));

        [Fact]
        public void Sheets_written_through_the_connection_string_are_cleaned_into_the_last_row_of_each_key()
        {
            using (var connection = new SQLiteConnection(ImportService.ConnectionString)) connection.Open();
            // The budget sheet's MonthOrder holds the ID of a month row of 2025-2026, not a month
            // number.
            long apr = Month(w.Fy25, 4), may = Month(w.Fy25, 5);
            const string budget = "Employee, Inventory, Product, Item, MonthOrder, UnitPrice, Quantity";
            Import("splan_budget_sheet", budget,
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", apr, 100, 10 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", may, 100, 20 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "2 Kg", apr, 100, 5 },      // no such item
                new object[] { "Nobody", "Kolkata Depot", "Swarna", "5 Kg", apr, 100, 5 },   // no such employee
                new object[] { "Jay", "Kolkata Depot", "Tomato", "1 Kg", apr, 50, null });   // blank cell
            // Of the five budget rows, only Jay's two 5 Kg Swarna rows reach the cleaned table.
            ImportService.CleanBudgetData();
            // A second upload replaces the same cells; a zero clears one.
            Import("splan_budget_sheet", budget,
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", apr, 90, 12 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", may, 100, 0 });
            ImportService.CleanBudgetData();
            // The expected single row traces the second upload: April's 100 x 10 became 90 x 12,
            // and May's 20 was cleared by its zero.
            Assert.Equal($"{w.Jay}/{w.Inv}/{w.Swarna}/{w.Kg5}/{apr}/90/12",
                Rows("SELECT EmployeeID || '/' || InventoryID || '/' || ProductID || '/' || PackingSizeID || '/' || MonthOrder || '/' || UnitPrice || '/' || Quantity FROM splan_budget_sheet"));

            // Sales targets are keyed by customer and year range. Nobody is not a customer and
            // 1999-2000 is not one of the fixture's financial years, so both rows are dropped.
            // Ram's row survives with the ID of 2025-2026.
            Import("splan_salestarget_sheet", "Employee, Inventory, Customer, Product, Item, YearRange, UnitPrice, Quantity",
                new object[] { "Jay", "Kolkata Depot", "Ram", "Swarna", "5 Kg", "2025-2026", 100, 50 },
                new object[] { "Jay", "Kolkata Depot", "Nobody", "Swarna", "5 Kg", "2025-2026", 100, 50 },
                new object[] { "Jay", "Kolkata Depot", "Ram", "Swarna", "5 Kg", "1999-2000", 100, 50 });
            ImportService.CleanSalesTargetData();
            Assert.Equal($"{w.Ram}/{w.Fy25}/50", Rows("SELECT CustomerID || '/' || FinancialYearID || '/' || Quantity FROM splan_salestarget_sheet"));

            // Dance and the zero target for Crop Show are both dropped, leaving only Farmer
            // Meeting with 3.
            Import("splan_promotionaltarget_sheet", "Employee, Inventory, SalesPromotionalActivity, MonthOrder, NoOfTarget",
                new object[] { "Jay", "Kolkata Depot", "Farmer Meeting", apr, 3 },
                new object[] { "Jay", "Kolkata Depot", "Dance", apr, 3 },
                new object[] { "Jay", "Kolkata Depot", "Crop Show", apr, 0 });
            ImportService.CleanPromotionalTargetData();
            Assert.Equal($"{w.Jay}/Farmer Meeting/3", Rows("SELECT EmployeeID || '/' || SalesPromotionalActivity || '/' || NoOfTarget FROM splan_promotionaltarget_sheet"));

            // A zero indent is a figure (it revises an earlier one); a blank cell or an unknown half is not.
            Import("splan_rollingindent_sheet", "Employee, Inventory, CurrentHalf, Product, Item, Half, Quantity",
                new object[] { "Jay", "Kolkata Depot", "25-26-H1", "Swarna", "5 Kg", "25-26-H2", 0 },
                new object[] { "Jay", "Kolkata Depot", "25-26-H1", "Swarna", "5 Kg", "26-27-H1", null },
                new object[] { "Jay", "Kolkata Depot", "25-26-H1", "Swarna", "5 Kg", "25-26-H3", 9 });
            ImportService.CleanRollingIndentData();
            // The surviving rolling indent row keeps its half as text (25-26-H2) rather than an
            // ID, unlike the month and year columns of the other sheets.
            Assert.Equal($"{w.Swarna}/{w.Kg5}/25-26-H2/0", Rows("SELECT ProductID || '/' || PackingSizeID || '/' || Half || '/' || Quantity FROM splan_rollingindent_sheet"));
        }
    }
}
