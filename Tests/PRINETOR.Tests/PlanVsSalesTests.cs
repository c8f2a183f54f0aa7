/*
 * Seeds accounting vouchers, a budget, rolling indents and a sales target into the planning
 * fixture, then checks the plan-versus-sales reports by month, half year and target. xUnit creates
 * a new test class for each test, so the constructor returns early once vouchers exist, which
 * keeps the seed to a single copy. Each sheet import is followed by its clean step before the next
 * sheet is loaded.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Jay's plan for Swarna 5 Kg against the accounting sales of his customer Ram (Jack's customer Jadu aside):
    /// April 30 kg sold (and 5 kg of 1 Kg packs), May 10 kg returned, October 20 kg sold.
    /// </summary>
    public class PlanVsSalesTests : IClassFixture<PlanningWorld>
    {
        readonly PlanningWorld w;

        public PlanVsSalesTests(PlanningWorld world)
        {
            w = world;
            if (new PRINETOR.ServerData.ServerEntities().Database.SqlQuery<long>("SELECT COUNT(*) FROM tally_voucher").Single() > 0) return;
            // Each item is a name, a quantity and an amount. S1 carries both Swarna packings; C1
            // is the only credit note.
            w.Voucher("Sales", "S1", new DateTime(2025, 4, 5), "Ram", 3600, "Swarna 5 Kg", 30, 3000, "Swarna 1 Kg", 5, 600);
            w.Voucher("Credit Note", "C1", new DateTime(2025, 5, 9), "Ram", 1000, "Swarna 5 Kg", 10, 1000);
            w.Voucher("Sales", "S2", new DateTime(2025, 10, 1), "Ram", 2000, "Swarna 5 Kg", 20, 2000);
            w.Voucher("Sales", "S3", new DateTime(2025, 4, 6), "Jadu", 700, "Swarna 5 Kg", 7, 700);
            // Budgets at price 100: April 10 and May 20, so April's value budget is 10 × 100 =
            // 1000.
            Import("splan_budget_sheet", "Employee, Inventory, Product, Item, MonthOrder, UnitPrice, Quantity",
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", Month(w.Fy25, 4), 100, 10 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", Month(w.Fy25, 5), 100, 20 });
            ImportService.CleanBudgetData();
            // Two indents target 25-26-H2: 50 made in 24-25-H2 and 60 made in the later 25-26-H1.
            // The report shows 60.
            Import("splan_rollingindent_sheet", "Employee, Inventory, CurrentHalf, Product, Item, Half, Quantity",
                new object[] { "Jay", "Kolkata Depot", "24-25-H2", "Swarna", "5 Kg", "25-26-H1", 40 },
                new object[] { "Jay", "Kolkata Depot", "24-25-H2", "Swarna", "5 Kg", "25-26-H2", 50 },
                new object[] { "Jay", "Kolkata Depot", "25-26-H1", "Swarna", "5 Kg", "25-26-H2", 60 });
            ImportService.CleanRollingIndentData();
            // One target of 50 at price 100 for Ram.
            Import("splan_salestarget_sheet", "Employee, Inventory, Customer, Product, Item, YearRange, UnitPrice, Quantity",
                new object[] { "Jay", "Kolkata Depot", "Ram", "Swarna", "5 Kg", "2025-2026", 100, 50 });
            ImportService.CleanSalesTargetData();
        }

        [Fact]
        public void Budget_against_sales_by_month_as_quantity_or_value_gross_or_net()
        {
            // Formats each row as budget/actual, where an empty side means no figure for that
            // month.
            string Report(int quantityOrValue, bool packingSize, int saleType, string months = null) => string.Join(", ", sPlanReportingService
                .GetSRWiseBudgetvsSalesPerformance(quantityOrValue, w.Fy25, months, w.Swarna.ToString(), 3, w.Jay.ToString(), w.Inv, packingSize, saleType)
                .Select(r => $"{r.ProductPackingSize} {r.Unit} {r.Month} {r.BudgetQuantityOrValue:0}/{r.ActualQuantityOrValue:0}"));
            // By packing and gross (saleType 1): April's 30 and 5 appear per packing, and May's
            // credit note is left out, leaving only the budget.
            Assert.Equal("Swarna 1 Kg Kg Apr-25 /5, Swarna 5 Kg Kg Apr-25 10/30, Swarna 5 Kg Kg May-25 20/, Swarna 5 Kg Kg Oct-25 /20", Report(1, true, 1));
            // By product and net (saleType 2): April sums 30 + 5 = 35, and May's credit note
            // counts as -10.
            Assert.Equal("Swarna Kg Apr-25 10/35, Swarna Kg May-25 20/-10, Swarna Kg Oct-25 /20", Report(1, false, 2));
            // In value, limited to April: a budget of 1000 against 3000 + 600 = 3600 sold.
            Assert.Equal("Swarna Value Apr-25 1000/3600", Report(2, false, 1, Month(w.Fy25, 4).ToString()));
            // Jack's Jadu counts under Gopal only.
            Assert.Equal("7", sPlanReportingService.GetSRWiseBudgetvsSalesPerformance(1, w.Fy25, null, null, 1, w.Gopal.ToString(), 0, false, 1).Single().ActualQuantityOrValue.Value.ToString("0"));
        }

        [Fact]
        public void Rolling_indent_and_sales_target_against_sales()
        {
            // Gross indents against sales: H1's 40 against April's 30, and H2's later indent of 60
            // against October's 20. The May return is not subtracted.
            Assert.Equal(new[] { "Paddy Swarna 5 Kg Kg 1 25-26-H1 40/30", "Paddy Swarna 5 Kg Kg 2 25-26-H2 60/20" },
                sPlanReportingService.GetSRWiseRollingIndentvsSalesPerformance(true, "25-26-H1,25-26-H2", w.Swarna.ToString(), w.Inv, 2, w.Sam.ToString(), 1)
                    .Where(r => r.ProductPackingSize.EndsWith("5 Kg")).Select(r => $"{r.Category} {r.ProductPackingSize} {r.Unit} {r.Position} {r.HalfYear} {r.FinalIndentQuantity:0}/{r.ActualQuantity:0}"));
            // Net by product for H1: 30 + 5 - 10 = 25 against an indent of 40.
            Assert.Equal(new[] { "25-26-H1 40/25" },
                sPlanReportingService.GetSRWiseRollingIndentvsSalesPerformance(false, "25-26-H1", null, w.Inv, 3, w.Jay.ToString(), 2).Select(r => $"{r.HalfYear} {r.FinalIndentQuantity:0}/{r.ActualQuantity:0}"));

            // May: nothing sold, 10 kg returned; target 50 kg (5000 in value).
            string Target(int quantityOrValue, int saleType) => string.Join(", ", sPlanReportingService
                .GetSRWiseSalesTargetvsSalesPerformance(quantityOrValue, w.Fy25, "May-2025", 3, w.Jay.ToString(), w.Inv, true, saleType)
                .Select(r => $"{r.Customer} {r.GroupIncharge}>{r.Senior}>{r.Junior} {r.ProductPackingSize} {r.CMActual} {r.YTDActual} {r.SalesTarget}"));
            // Gross quantity: May's current-month actual is 0, year to date holds April's sales
            // per packing, and only 5 Kg has a target.
            Assert.Equal("Ram Gita>Sam>Jay Swarna 1 Kg 0.00 5.00 0.00, Ram Gita>Sam>Jay Swarna 5 Kg 0.00 30.00 50.00", Target(1, 1));
            // Net value: the credit note makes the current month -1000, and year to date for 5 Kg
            // is 3000 - 1000 = 2000.
            Assert.Equal("Ram Gita>Sam>Jay Swarna 1 Kg 0.00 600.00 0.00, Ram Gita>Sam>Jay Swarna 5 Kg -1000.00 2000.00 5000.00", Target(2, 2));
            // With the month written without a hyphen and no employee given, no rows come back.
            Assert.Empty(sPlanReportingService.GetSRWiseSalesTargetvsSalesPerformance(1, w.Fy25, "May 2025", 3, null, w.Inv, true, 1));
        }
    }
}
