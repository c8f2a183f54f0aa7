/*
 * Tests the rolling indent cycle on the PlanningWorld fixture. Submit writes one sheet row per
 * half and cleans it. Then the sPlanReportingService export and reports, and
 * EmployeeService.GetFromRollingIndent, are checked against the submitted figures. The order of
 * submissions matters. Jay's 24-25-H2 indent for 25-26-H2 (50) is later revised by his 25-26-H1
 * indent (60). The assertions follow that revision through the export's colour, the submitted
 * totals, the history and the latest view.
 */
using System.Linq;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    public class RollingIndentTests : IClassFixture<PlanningWorld>
    {
        readonly PlanningWorld w;
        public RollingIndentTests(PlanningWorld world) { w = world; }

        /// <summary>
        /// halvesAndQuantities alternates a half and its quantity, e.g. "25-26-H2", 60, "26-27-H1",
        /// 70. An odd length throws.
        /// </summary>
        static void Submit(string junior, string inHalf, string item, params object[] halvesAndQuantities)
        {
            for (int i = 0; i < halvesAndQuantities.Length; i += 2)
                Import("splan_rollingindent_sheet", "Employee, Inventory, CurrentHalf, Product, Item, Half, Quantity",
                    new object[] { junior, "Kolkata Depot", inHalf, "Swarna", item, halvesAndQuantities[i], halvesAndQuantities[i + 1] });
            ImportService.CleanRollingIndentData();
        }

        /// <summary>
        /// A cell reads row:item:half:order:quantity:colour, with the quantity rounded to a whole
        /// number.
        /// </summary>
        static string Cell(PRINETOR.ServerData.splan_usp_rolling_indent_export_Result r) => $"{r.RowIndex}:{r.Item}:{r.Half}:{r.OrderIndex}:{r.Quantity:0}:{r.Color}";

        [Fact]
        public void Rolling_indent_is_exported_for_the_halves_ahead_and_revised_half_by_half()
        {
            // Paddy indents two halves ahead, Vegetable (no duration set) one; only the Paddy category here.
            var sheet = sPlanReportingService.ExportRollingIndent("25-26-H1", w.Inv, w.Jay, w.Paddy);
            // In 25-26-H1, Jay's Paddy sheet gives each Swarna size a row (1 Kg is row 1, 5 Kg is
            // row 2). Each row covers the next two halves, in order 1 and 2, with zero quantity
            // and a white colour.
            Assert.Equal(new[] { "1:1 Kg:25-26-H2:1:0:#FFFFFF", "1:1 Kg:26-27-H1:2:0:#FFFFFF", "2:5 Kg:25-26-H2:1:0:#FFFFFF", "2:5 Kg:26-27-H1:2:0:#FFFFFF" }, sheet.Select(Cell));
            // The first cell's caption covers the months of 25-26-H2, October 2025 to March 2026.
            Assert.Equal("10/2025 - 03/2026", sheet[0].Caption);
            // With category 0 the export covers every category. That is four Paddy cells plus one
            // Tomato 1 Kg cell for a single half, giving 5.
            Assert.Equal(5, sPlanReportingService.ExportRollingIndent("25-26-H1", w.Inv, w.Jay, 0).Count);
            Assert.Empty(sPlanReportingService.ExportRollingIndent("25-26-H9", w.Inv, w.Jay, 0));

            Submit("Jay", "24-25-H2", "5 Kg", "25-26-H1", 40, "25-26-H2", 50);
            // IsExist is true only for a junior who submitted in the given half. Gita sees Jay and
            // Jill through Sam, but not Jack, who reports to Gopal.
            Assert.Equal(new[] { "Jay:True", "Jill:False" }, EmployeeService.GetFromRollingIndent("24-25-H2", w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));
            Assert.Equal(new[] { "Jay:False", "Jill:False" }, EmployeeService.GetFromRollingIndent("25-26-H1", w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));
            // The earlier indent for 25-26-H2 comes back marked as a revision.
            Assert.Equal("2:5 Kg:25-26-H2:1:50:#FFF2CC", Cell(sPlanReportingService.ExportRollingIndent("25-26-H1", w.Inv, w.Jay, w.Paddy)[2]));

            Submit("Jay", "25-26-H1", "5 Kg", "25-26-H2", 60, "26-27-H1", 70);
            Submit("Jill", "25-26-H1", "1 Kg", "25-26-H2", 5);
            // Once Jay submits in 25-26-H1, his own 60 replaces the earlier 50 and the cell turns
            // white again.
            Assert.Equal("2:5 Kg:25-26-H2:1:60:#FFFFFF", Cell(sPlanReportingService.ExportRollingIndent("25-26-H1", w.Inv, w.Jay, w.Paddy)[2]));
            Assert.Equal(new[] { "Jay:True", "Jill:True" }, EmployeeService.GetFromRollingIndent("25-26-H1", w.Inv, w.Gita).Select(j => j.Junior + ":" + j.IsExist));

            // Submitted in 25-26-H1, under the senior Sam, by packing size or by product.
            Assert.Equal(new[] { "1 Swarna 1 Kg 25-26-H2 1 5", "2 Swarna 5 Kg 25-26-H2 1 60", "2 Swarna 5 Kg 26-27-H1 2 70" },
                sPlanReportingService.GetRollingIndentSubmitted("25-26-H1", w.Inv, null, true, 2, w.Sam.ToString()).Select(r => $"{r.RowIndex} {r.ProductPackingSize} {r.Half} {r.OrderIndex} {r.Quantity:0}"));
            // By product, Swarna's two sizes add up for 25-26-H2: Jill's 1 Kg 5 plus Jay's 5 Kg 60
            // gives 65.
            Assert.Equal(new[] { "Paddy Swarna 25-26-H2 65", "Paddy Swarna 26-27-H1 70" },
                sPlanReportingService.GetRollingIndentSubmitted("25-26-H1", w.Inv, w.Swarna.ToString(), false, 1, w.Gita.ToString()).Select(r => $"{r.Category} {r.ProductPackingSize} {r.Half} {r.Quantity:0}"));
            // Nothing has been submitted by anyone under Gopal.
            Assert.Empty(sPlanReportingService.GetRollingIndentSubmitted("25-26-H1", w.Inv, null, true, 1, w.Gopal.ToString()));

            // History: every indent made for a half; latest: the last one of each junior.
            Assert.Equal(new[] { "25-26-H2 1 Indent of 24-25-H2 50", "25-26-H2 2 Indent of 25-26-H1 60" },
                sPlanReportingService.GetRollingIndentHistory("25-26-H2", w.Inv, null, true, 3, w.Jay.ToString()).Select(r => $"{r.Half} {r.OrderIndex} {r.Label} {r.Quantity:0}"));
            // For 25-26-H1, the only indent is Jay's 40 from 24-25-H2. For 25-26-H2, the latest
            // indent of each junior is used: Jay's 60 plus Jill's 5 gives 65, and Jay's earlier 50
            // is not counted.
            Assert.Equal(new[] { "Swarna 25-26-H1 Indent of 24-25-H2 40", "Swarna 25-26-H2 Indent of 25-26-H1 65" },
                sPlanReportingService.GetRollingIndentLatest("25-26-H1,25-26-H2", w.Inv, null, false, 2, w.Sam.ToString()).Select(r => $"{r.ProductPackingSize} {r.HalfYear} {r.Label} {r.Quantity:0}"));
        }
    }
}
