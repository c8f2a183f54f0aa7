/*
 * Covers the budget, sales target and promotional target sheets on PlanningWorld. Each sheet is
 * exported per junior, then filled rows are loaded into a sheet table with Import and moved in by
 * the matching ImportService Clean call. The data is read back through the export, the
 * EmployeeService per-plan lists and the budget reports. apr and may hold the Fy25 MonthOrder ids
 * of April and May, used both as sheet keys and as report filters.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    public class BudgetAndTargetTests : IClassFixture<PlanningWorld>
    {
        readonly PlanningWorld w;
        /// <summary>
        /// Resolved in the constructor, so they are set before every test.
        /// </summary>
        readonly long apr, may;

        public BudgetAndTargetTests(PlanningWorld world)
        {
            w = world;
            apr = Month(w.Fy25, 4); may = Month(w.Fy25, 5);
        }

        [Fact]
        public void Budget_is_exported_imported_and_reported_by_representative_and_product()
        {
            // Last year's April: 8 kg sold to Jay's customer Ram, 2 kg returned.
            w.Voucher("Sales", "S1", new DateTime(2024, 4, 10), "Ram", 800, "Swarna 5 Kg", 8, 800);
            // The credit note offsets the sale: 8 − 2 = 6 is what the export shows as last year's
            // April actual for Swarna 5 Kg.
            w.Voucher("Credit Note", "C1", new DateTime(2024, 4, 20), "Ram", 200, "Swarna 5 Kg", 2, 200);
            // Before the import, neither of Gita's juniors has a Fy25 budget.
            Assert.Equal(new[] { "Jay:False", "Jill:False" }, EmployeeService.GetFromBudget(w.Fy25, w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));

            var sheet = sPlanReportingService.ExportBudget(w.Fy25, w.Inv, w.Jay);
            // One row per item per month.
            Assert.Equal(3 * 12, sheet.Count);     // three items, twelve months
            var cell = sheet.Single(r => r.Product == "Swarna" && r.Item == "5 Kg" && r.MonthOrder == apr);
            // The unit price 100 comes from the masters. Quantity is still null because nothing
            // has been imported yet.
            Assert.Equal(("Jay", "Kolkata Depot", "Paddy", 4, "Apr", 100m, null, 6m), (cell.Employee, cell.Inventory, cell.Category, cell.MonthNumber.Value, cell.MonthNameShort, cell.UnitPrice.Value, cell.Quantity, cell.LastYearActualSale.Value));

            // The rows are Jay's Swarna 5 Kg for April (10) and May (20), Jay's Tomato for April
            // (5 at 50), Jill's Swarna 1 Kg for April (4 at 30) and Jack's Swarna 5 Kg for April
            // (7).
            Import("splan_budget_sheet", "Employee, Inventory, Product, Item, MonthOrder, UnitPrice, Quantity",
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", apr, 100, 10 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", may, 100, 20 },
                new object[] { "Jay", "Kolkata Depot", "Tomato", "1 Kg", apr, 50, 5 },
                new object[] { "Jill", "Kolkata Depot", "Swarna", "1 Kg", apr, 30, 4 },
                new object[] { "Jack", "Kolkata Depot", "Swarna", "5 Kg", apr, 100, 7 });
            ImportService.CleanBudgetData();
            // After cleaning, Jay's April Swarna 5 Kg reads 10. Both juniors now exist for Fy25
            // but not for Fy26, and an unknown employee exports nothing.
            Assert.Equal(10m, sPlanReportingService.ExportBudget(w.Fy25, w.Inv, w.Jay).Single(r => r.Item == "5 Kg" && r.MonthOrder == apr).Quantity);
            Assert.Equal(new[] { "Jay:True", "Jill:True" }, EmployeeService.GetFromBudget(w.Fy25, w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));
            Assert.Equal(new[] { "Jay:False", "Jill:False" }, EmployeeService.GetFromBudget(w.Fy26, w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));
            Assert.Empty(sPlanReportingService.ExportBudget(w.Fy25, w.Inv, 999));

            // Value by the senior Sam (Jay and Jill), by group incharge Gopal (Jack); a month list narrows it.
            Assert.Equal(new[] { "Sam Apr-25 1370", "Sam May-25 2000" },
                sPlanReportingService.GetSRWiseBudgetValue(w.Fy25, null, 2, w.Sam.ToString(), w.Inv).Select(r => $"{r.Employee} {r.MonthShortYear} {r.Value:0}"));
            // Sam's April is Jay 10×100 + 5×50 plus Jill 4×30, which is 1000 + 250 + 120 = 1370.
            // May is 20×100 = 2000. Gopal's April is Jack's 7×100 = 700, and passing apr as text
            // limits the result to that month.
            Assert.Equal(new[] { "Gopal Apr-25 700" },
                sPlanReportingService.GetSRWiseBudgetValue(w.Fy25, apr.ToString(), 1, w.Gopal.ToString(), w.Inv).Select(r => $"{r.Employee} {r.MonthShortYear} {r.Value:0}"));

            // Product level: quantity (1) or value (2), for the chosen products.
            Assert.Equal(new[] { "Swarna Kg Apr-25 10", "Swarna Kg May-25 20" },
                sPlanReportingService.GetSRWiseProductLevelBudget(1, w.Fy25, null, w.Swarna.ToString(), 3, w.Jay.ToString(), w.Inv).Select(r => $"{r.Product} {r.Unit} {r.Month} {r.QuantityOrValue:0}"));
            // By value across Sam's products, April Swarna is 1000 + 120 = 1120, Tomato 250 and
            // May Swarna 2000. The null product list and inventory 0 still give every row here.
            Assert.Equal(new[] { "Swarna Apr-25 1120", "Tomato Apr-25 250", "Swarna May-25 2000" },
                sPlanReportingService.GetSRWiseProductLevelBudget(2, w.Fy25, null, null, 2, w.Sam.ToString(), 0).OrderBy(r => r.MonthId).Select(r => $"{r.Product} {r.Month} {r.QuantityOrValue:0}"));
        }

        [Fact]
        public void Sales_and_promotional_targets_are_exported_and_imported_per_junior()
        {
            // A single target row: Jay, customer Ram, Swarna 5 Kg, 50 at 100 for 2025-2026.
            Import("splan_salestarget_sheet", "Employee, Inventory, Customer, Product, Item, YearRange, UnitPrice, Quantity",
                new object[] { "Jay", "Kolkata Depot", "Ram", "Swarna", "5 Kg", "2025-2026", 100, 50 });
            ImportService.CleanSalesTargetData();
            var target = sPlanReportingService.ExportSalesTarget(w.Fy25, w.Inv, w.Jay);
            Assert.Equal(3, target.Count);          // Jay's one customer, three items
            Assert.Equal(("Ram", "2025-2026", 50m), target.Where(r => r.Quantity != null).Select(r => (r.Customer, r.YearRange, r.Quantity.Value)).Single());
            Assert.Equal(new[] { "Jay:True", "Jill:False" }, EmployeeService.GetFromSalesTarget(w.Fy25, w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));

            // Sets a target of 3 Farmer Meetings in April for Jay.
            Import("splan_promotionaltarget_sheet", "Employee, Inventory, SalesPromotionalActivity, MonthOrder, NoOfTarget",
                new object[] { "Jay", "Kolkata Depot", "Farmer Meeting", apr, 3 });
            ImportService.CleanPromotionalTargetData();
            var promotion = sPlanReportingService.ExportPromotionalTarget(w.Fy25, w.Inv, w.Jay);
            Assert.Equal(5 * 12, promotion.Count);  // five activities, twelve months
            // The category Farmer Outreach comes from the activity master, not from the sheet.
            Assert.Equal("Farmer Outreach Farmer Meeting Apr 3", promotion.Where(r => r.NoOfTarget > 0).Select(r => $"{r.Category} {r.SalesPromotionalActivity} {r.MonthNameShort} {r.NoOfTarget}").Single());
            Assert.Equal(new[] { "Jay:True", "Jill:False" }, EmployeeService.GetFromPromotionalTarget(w.Fy25, w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));
            // The target belongs to Fy25, so neither junior shows it for Fy24.
            Assert.Equal(new[] { "Jay:False", "Jill:False" }, EmployeeService.GetFromPromotionalTarget(w.Fy24, w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));
        }
    }
}
