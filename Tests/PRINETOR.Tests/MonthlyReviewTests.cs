/*
 * Checks the monthly review reports of sPlanReportingService for May of w.Fy25 on the
 * PlanningWorld fixture. The constructor seeds the data once per fixture: budgets and promotional
 * targets through the import sheets, tally vouchers with their bill allocations, a ledger opening
 * balance, field activities, a daily report and a seed trial. Each fact then reads one or more
 * reports and compares whole rows as strings built by F. Every expected figure traces back to
 * these seeded rows.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.Database;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Jay's review of May 2025. Budget Swarna (Focus) 10 kg in April, 20 in May, Tomato 5 in May, last May 8;
    /// Ram bought 3000 in April (30 kg), 1100 in May (10 kg Swarna, 2 kg Tomato), returned 200 (2 kg) against the May
    /// bill, paid 2500 against April's; last May he bought 500, paid in June. Meetings in April and May (cost 390, 25 farmers).
    /// </summary>
    public class MonthlyReviewTests : IClassFixture<PlanningWorld>
    {
        readonly PlanningWorld w;
        /// <summary>
        /// The report methods take the employee ID as a string.
        /// </summary>
        readonly string jay;

        public MonthlyReviewTests(PlanningWorld world)
        {
            w = world;
            jay = w.Jay.ToString();
            // xUnit builds a new instance for each fact while the fixture is shared, so seeding
            // runs only while no voucher exists yet.
            if (new ServerEntities().Database.SqlQuery<long>("SELECT COUNT(*) FROM tally_voucher").Single() > 0) return;
            // Puts Swarna in the Focus group so the Focus figures count it.
            Sql("UPDATE evsaro_product_master SET GroupName = 'Focus' WHERE ID = {0}", w.Swarna);
            Import("splan_budget_sheet", "Employee, Inventory, Product, Item, MonthOrder, UnitPrice, Quantity",
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", Month(w.Fy25, 4), 100, 10 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", Month(w.Fy25, 5), 100, 20 },
                new object[] { "Jay", "Kolkata Depot", "Tomato", "1 Kg", Month(w.Fy25, 5), 50, 5 },
                new object[] { "Jay", "Kolkata Depot", "Swarna", "5 Kg", Month(w.Fy24, 5), 100, 8 });
            ImportService.CleanBudgetData();
            Import("splan_promotionaltarget_sheet", "Employee, Inventory, SalesPromotionalActivity, MonthOrder, NoOfTarget",
                new object[] { "Jay", "Kolkata Depot", "Farmer Meeting", Month(w.Fy25, 4), 1 },
                new object[] { "Jay", "Kolkata Depot", "Farmer Meeting", Month(w.Fy25, 5), 2 },
                new object[] { "Jay", "Kolkata Depot", "Farmer Meeting", Month(w.Fy25, 6), 3 },
                new object[] { "Jay", "Kolkata Depot", "Crop Show", Month(w.Fy25, 6), 1 });
            ImportService.CleanPromotionalTargetData();
            w.Voucher("Sales", "S0", new DateTime(2024, 5, 15), "Ram", 500, "Swarna 5 Kg", 5, 500);
            w.Voucher("Sales", "S1", new DateTime(2025, 4, 5), "Ram", 3000, "Swarna 5 Kg", 30, 3000);
            w.Voucher("Sales", "S2", new DateTime(2025, 5, 10), "Ram", 1100, "Swarna 5 Kg", 10, 1000, "Tomato 1 Kg", 2, 100);
            var c1 = w.Voucher("Credit Note", "C1", new DateTime(2025, 5, 20), "Ram", 200, "Swarna 5 Kg", 2, 200);
            var r0 = w.Voucher("Receipt", "R0", new DateTime(2024, 6, 1), "Ram", 500);
            var r1 = w.Voucher("Receipt", "R1", new DateTime(2025, 5, 25), "Ram", 2500);
            // Ties receipt R0 to bill S0, credit note C1 to S2 and receipt R1 to S1; these drive
            // the bill-wise outstanding and ageing.
            Sql("INSERT INTO tally_bill_allocation (VoucherID, BillNumber, Amount) VALUES ({0}, 'S0', 500), ({1}, 'S2', 200), ({2}, 'S1', 2500)", r0, c1, r1);
            Sql("INSERT INTO tally_ledger (InventoryID, Name, OpeningBalance) VALUES ({0}, 'Ram (Seeds)', 400)", w.Inv);
            Sql("INSERT INTO connect_meeting (EmployeeID, MeetingDate, MeetingType, EstimatedCost, NoOfAttendees) VALUES ({0}, {1}, 'Farmer', 0, 10), ({0}, {2}, 'Farmer', 390, 25)",
                w.Jay, new DateTime(2025, 4, 8), new DateTime(2025, 5, 10, 11, 0, 0));
            // All field activities share 10 May, the day the daily summary test inspects.
            var may10 = new DateTime(2025, 5, 10, 9, 0, 0);
            Sql("INSERT INTO connect_channel_partner_visit (EmployeeID, VisitDate, CustomerID) VALUES ({0}, {1}, {2})", w.Jay, may10, w.Ram);
            Sql("INSERT INTO connect_crop_show_visit (EmployeeID, VisitDate) VALUES ({0}, {1})", w.Jay, may10);
            Sql("INSERT INTO connect_farmer_outreach (EmployeeID, VisitDate, FarmerName) VALUES ({0}, {1}, 'Hari')", w.Jay, may10);
            Sql("INSERT INTO connect_dailytracker_info (EmployeeID, VehicleType, StartDateTime, StartKm, EndKm, Status) VALUES ({0}, 1, {1}, 1200, 1240, 2)", w.Jay, may10);
            DailyReportService.Save(w.Jay, new DateTime(2025, 5, 10), "Met farmers");
            var allocation = SeedsAllocationService.Save(new DateTime(2025, 4, 20), "Farm", w.Sam, w.Swarna, "Long", 90, 120, 50, 30).ID;
            var trial = SeedsAllocationService.RegisterTrial(allocation, "Hari", "", "", "Barasat", "", w.Ram, null, 5, 100, w.Jay).ID;
            // The sow date falls in May, so the trial reports as Sown with a plot visit that
            // month.
            Sql("UPDATE splan_connect_seed_trial_header SET SSEntrySowDate = {0}, SowPlotVisitedOn = {0} WHERE ID = {1}", new DateTime(2025, 5, 12), trial);
        }

        [Fact]
        public void Sales_review_sets_the_month_against_budget_last_year_and_collections()
        {
            var r = sPlanReportingService.GetSRWiseMonthlySalesReview(w.Fy25, "May", w.Inv, 3, jay).Single();
            Assert.Equal(("Jay", "Kolkata Depot", "2025-2026", "2024-2025", "June"), (r.Representative, r.InventoryName, r.CurrentYear, r.PreviousYear, r.NextMonth));
            // Budget 3250 is 10 + 20 Swarna at 100 plus 5 Tomato at 50. Actual 3900 is 3000 + 1100
            // − 200 returned, so achievement is 3900/3250 = 120%, expense 390/3900 = 10% and
            // returns 200/4100 = 4.88%.
            Assert.Equal("3250 800 3250 800 | 3900 500 3900 500 900 500 | 120 62.5 780 10 4.88 | 2.56",
                F(r.BudgetCurrentYear, r.BudgetPreviousYear, r.BudgetCurrentTillMonth, r.BudgetPreviousTillMonth) + " | " +
                F(r.ActualCurrentSale, r.ActualPreviousSale, r.ActualTillDateCurrentSale, r.ActualTillDatePreviousSale, r.ActualThisMonthCurrentSale, r.ActualThisMonthPreviousSale) + " | " +
                F(r.TargetAchivedCurrentTillMonth, r.TargetAchivedPreviousTillMonth, r.TillSalesComparedToLastYear, r.ExpensePercent, r.SaleReturnPercentCurrentYear) + " | " + F(r.VegSalePercentCurrentYear));
            // Outstanding 1400 is S1's 500 left after R1 plus S2's 900 left after C1. Both bills
            // are under 60 days old at 31 May, so the last slot is empty.
            Assert.Equal("3000 2500 2500 1400 1400 ", F(r.CurrentMonthCollectionPlan, r.CurrentMonthCollection, r.CurrentMonthAbsCollection, r.OutStandingTillmonth, r.OutStandingLessThanEqual60Days, r.OutStandingBetween60To120Days));
            // Paddy sale 3800 is Swarna's 3000 + 1000 − 200; Swarna is both hybrid and Focus, so
            // those pairs repeat the Paddy one.
            Assert.Equal("3000 3800 250 100 3000 3800 3000 3800", F(r.PaddyYTDBudget, r.PaddyYTDSale, r.VegetableYTDBudget, r.VegetableYTDSale, r.PaddyYTDHybridBudget, r.PaddyYTDHybridSale, r.FocusYTDBudget, r.FocusYTDSale));
            // The group incharge sees the same figures; the month name must match the month master's.
            Assert.Equal(3900m, sPlanReportingService.GetSRWiseMonthlySalesReview(w.Fy25, "May", 0, 1, w.Gita.ToString()).Single().ActualCurrentSale);
            Assert.Empty(sPlanReportingService.GetSRWiseMonthlySalesReview(w.Fy25, "may", w.Inv, 3, jay));
            // At this level w.Gopal gets no row.
            Assert.Empty(sPlanReportingService.GetSRWiseMonthlySalesReview(w.Fy25, "May", w.Inv, 1, w.Gopal.ToString()));
        }

        [Fact]
        public void Product_movement_and_outstanding_of_the_month()
        {
            // Swarna has 30 budgeted, 38 sold to date (30 + 10 − 2) and 8 in May; Tomato has 5
            // budgeted and 2 sold, all in May.
            Assert.Equal(new[] { "Paddy Swarna Hybrid 30 30 38 8", "Vegetable Tomato OP 5 5 2 2" },
                sPlanReportingService.GetSRWiseMonthlyAllProductMovement(w.Fy25, "May", w.Inv, 3, jay).Select(r => $"{r.Category} {r.Product} {r.TypeName} {F(r.FYTarget, r.YTDTarget, r.YTDActual, r.LMActual)}"));
            var focus = sPlanReportingService.GetSRWiseMonthlyFocusProductMovement(w.Fy25, "May", w.Inv, 2, w.Sam.ToString()).Single();
            // The extra 20 is May's budgeted Swarna quantity, and the last date is the month's
            // end.
            Assert.Equal(("Swarna", "30 30 38 8 20", new DateTime(2025, 5, 31)), (focus.Product, F(focus.FYTarget, focus.YTDTarget, focus.YTDActual, focus.LMActual, focus.LMTarget), focus.LastDate.Value.Date));

            var o = sPlanReportingService.GetSRWiseMonthlyOutstandingAndCollection(w.Fy25, "May", w.Inv, 3, jay).Single();
            Assert.Equal(("Ram", "May", "June"), (o.Customer, o.CurrentMonth, o.NextMonth));
            // Opening 3400 is the ledger's 400 plus the April bill; May debits 1100, credits 200 +
            // 2500, closing 1800. Ageing puts S2's 900 in 0–30 days and S1's 500 in 31–60.
            Assert.Equal("3400 1100 2700 1800 | 900 500  | 3000 2500", F(o.OpeningBalance, o.TotalDebit, o.TotalCredit, o.ClosingBalance) + " | " +
                F(o.AgeingBetween0To30Days, o.AgeingBetween31To60Days, o.AgeingBetween61To90Days) + " | " + F(o.CurrentMonthCollactionPlan, o.CurrentMonthActualCollaction));
            // Weeks are seven-day blocks from the 1st, and the fourth runs on to the month's end.
            Assert.Equal("01/06/2025 - 07/06/2025, 22/06/2025 - 30/06/2025", o.NextMonthW1Range + ", " + o.NextMonthW4Range);
        }

        [Fact]
        public void Promotional_activities_trials_daily_reports_and_next_month_plan()
        {
            var spa = sPlanReportingService.GetSRWiseMonthlySPA(w.Fy25, "May", w.Inv, 3, jay);
            Assert.Equal(new[] { "Farmer Meeting", "Crop Show", "Campaign", "Distributor Visit", "Retailer Visit" }, spa.Select(a => a.Activity));
            var meeting = spa[0];
            // FY target 6 is 1 + 2 + 3, and the to-date target of 3 stands against 2 meetings
            // held. The June plan of 3 is revised to 4 to cover the one behind.
            Assert.Equal("6 3 2 2 1 3 4|3 planned in June|1 behind the target to date", F(meeting.FYTarget, meeting.YTDTarget, meeting.YTDActual, meeting.LMTarget, meeting.LMActual, meeting.CMTarget, meeting.CMRevisedPlan) + "|" + meeting.CMRemarks + "|" + meeting.ActionItems);
            // The channel partner visit counts as a distributor visit.
            Assert.Equal(1, spa[3].YTDActual);

            var trial = sPlanReportingService.GetSRWiseMonthlyTrial(w.Fy25, "May", w.Inv, 2, w.Sam.ToString()).Single();
            Assert.Equal("Paddy Swarna Barasat Sown 12/05/2025 Yes Record the harvest", $"{trial.Category} {trial.Product} {trial.Location} {trial.TrialStatus} {trial.PlotvisitStart} {trial.PlotvisitCM} {trial.ActionItems}");
            // w.Jack has no trial in April.
            Assert.Empty(sPlanReportingService.GetSRWiseMonthlyTrial(w.Fy25, "April", w.Inv, 3, w.Jack.ToString()));

            var days = sPlanReportingService.GetSRWiseMonthlyDailyReportSummary(w.Fy25, "May", w.Inv, 3, jay);
            Assert.Equal(31, days.Count);
            var d = days.Single(x => x.Date.Value.Day == 10);
            // The 26 farmers are the meeting's 25 attendees plus the outreach farmer; 40.0 km is
            // 1240 − 1200 from the tracker.
            Assert.Equal("Sat 1 0 1 1 0 26 40.0 km Met farmers", $"{d.Weekday} {d.DistributorsVisited} {d.RetailersVisited} {d.FieldVisited} {d.FarmerMeetingDone} {d.CropShowDone} {d.FarmersReached} {d.DistanceTravelled} {d.Description}");
            // Only the May meeting shows among the 31 days, since April's falls outside the month.
            Assert.Equal(0, days.Sum(x => x.FarmerMeetingDone) - 1);

            // At a depot Jay is not linked to, his activities count for nothing.
            var howrah = InventoryService.Save("Howrah Depot", 1, InventoryService.GetById(w.Inv).StateID.Value, "", "", "", "", "", "", "", "", "", "", "").ID;
            Assert.Equal(new int?[] { null, null }, sPlanReportingService.GetSRWiseMonthlySPA(w.Fy25, "May", howrah, 3, jay).Take(2).Select(a => a.YTDActual));
            d = sPlanReportingService.GetSRWiseMonthlyDailyReportSummary(w.Fy25, "May", howrah, 3, jay).Single(x => x.Date.Value.Day == 10);
            Assert.Equal("0 0 0.0 km ", $"{d.DistributorsVisited} {d.FarmersReached} {d.DistanceTravelled} {d.Description}");

            Assert.Equal(new[] { "1 Farmer Meeting: 3 in June", "2 Crop Show: 1 in June" },
                sPlanReportingService.GetSRWiseMonthlyDGAPlan(w.Fy25, "May", w.Inv, 3, jay).Select(p => p.SlNo + " " + p.KeyActivity));
            // No targets exist beyond June, so the plan that follows June is empty.
            Assert.Empty(sPlanReportingService.GetSRWiseMonthlyDGAPlan(w.Fy25, "June", w.Inv, 3, jay));
        }

        /// <summary>
        /// Rounds to two places in the En culture and turns null into an empty field, so a missing
        /// value shows as nothing between the separators.
        /// </summary>
        static string F(params decimal?[] values) => string.Join(" ", values.Select(v => v.HasValue ? Math.Round(v.Value, 2).ToString("0.##", En) : ""));
        static string F(params int?[] values) => string.Join(" ", values.Select(v => v?.ToString() ?? ""));
    }
}
