/*
 * Gives reporting screens one set of static calls. Each call opens its own ServerEntities context,
 * invokes one matching context method with the caller's filter arguments in the same order, copies
 * every returned row into a List, and disposes the context. The class has no fields, so nothing is
 * shared between calls and no call depends on another being made first. Every method turns any
 * exception into an empty list, so callers always get a non-null list, and a failed call looks the
 * same as an empty result. The methods sit in planning, mobility and finance groups, and all of
 * them follow this same pattern.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    /// <summary>
    /// Holds no instance state and every member is static, so callers need no instance and each
    /// call stands alone.
    /// </summary>
    public class sPlanReportingService
    {
        /// <summary>
        /// Passes the year, inventory and junior-executive identifiers straight through. None is
        /// checked here, so a zero or unknown id reaches the query unchanged, and whatever comes
        /// back, possibly nothing, is returned.
        /// </summary>
        public static List<splan_usp_budget_export_Result> ExportBudget(Int64 FinancialYearId, Int64 InventoryId, Int64 JuniorExecutiveId)
        {
            // The try covers creating the context as well as running the query, so a failure to
            // build or connect the context also ends in the empty list below.
            try
            {
                // A new context is made for each call, and the using block disposes it both on the
                // normal return path and when an exception leaves for the catch.
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_budget_export(FinancialYearId, InventoryId, JuniorExecutiveId).AsEnumerable();
                    // ToList reads every row while the context is still open. The list is complete
                    // before disposal runs, so the caller holds plain row objects rather than
                    // something tied to a closed context.
                    return Reports.ToList();
                }
            }
            catch
            {
                // Any exception ends here. That includes the case where the context call yields
                // null: AsEnumerable passes the null through and ToList then throws. The caller
                // receives Count 0, exactly as for a query that matches no rows.
                return new List<splan_usp_budget_export_Result>();
            }
        }

        /// <summary>
        /// MonthIds and EmployeeIds are strings passed through untouched, and EmployeeType is an
        /// int forwarded as is. This class does no parsing, splitting or range checking of any of
        /// them.
        /// </summary>
        public static List<splan_usp_budget_salesrepresentative_wise_Result> GetSRWiseBudgetValue(Int64 FinancialYearId, string MonthIds, int EmployeeType, String EmployeeIds, Int64 InventoryId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_budget_salesrepresentative_wise(FinancialYearId, MonthIds, EmployeeType, EmployeeIds, InventoryId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_budget_salesrepresentative_wise_Result>();
            }
        }

        /// <summary>
        /// DisplayQuantityOrValue comes first, matching its position in the context method. The
        /// other six arguments follow GetSRWiseBudgetValue's order, with ProductIds inserted after
        /// MonthIds.
        /// </summary>
        public static List<splan_usp_budget_salesrepresentative_wise_product_level_Result> GetSRWiseProductLevelBudget(int DisplayQuantityOrValue, Int64 FinancialYearId, string MonthIds, string ProductIds, int EmployeeType, String EmployeeIds, Int64 InventoryId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // MonthIds and ProductIds are both strings and FinancialYearId and InventoryId
                    // are both Int64. A call that swaps either pair still compiles and simply
                    // queries different data.
                    var Reports = context.splan_usp_budget_salesrepresentative_wise_product_level(DisplayQuantityOrValue, FinancialYearId, MonthIds, ProductIds, EmployeeType, EmployeeIds, InventoryId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_budget_salesrepresentative_wise_product_level_Result>();
            }
        }

        /// <summary>
        /// Same three-argument shape as ExportBudget and ExportSalesTarget: year, then inventory,
        /// then junior executive. All three are Int64, so their position is the only thing that
        /// tells them apart at the call site.
        /// </summary>
        public static List<splan_usp_promotionaltarget_export_Result> ExportPromotionalTarget(Int64 FinancialYearId, Int64 InventoryId, Int64 JuniorExecutiveId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_promotionaltarget_export(FinancialYearId, InventoryId, JuniorExecutiveId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_promotionaltarget_export_Result>();
            }
        }

        /// <summary>
        /// Differs from ExportPromotionalTarget only in the context method called and the row type
        /// returned. A failure in either returns an empty list of that method's own row type.
        /// </summary>
        public static List<splan_usp_salestarget_export_Result> ExportSalesTarget(Int64 FinancialYearId, Int64 InventoryId, Int64 JuniorExecutiveId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_salestarget_export(FinancialYearId, InventoryId, JuniorExecutiveId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_salestarget_export_Result>();
            }
        }

        /// <summary>
        /// The long parameters are the same type as the Int64 used elsewhere, so callers can pass
        /// the same variables. CurrentHalf is a string forwarded verbatim, and CategoryId is the
        /// only category filter among the planning readers.
        /// </summary>
        public static List<splan_usp_rolling_indent_export_Result> ExportRollingIndent(string CurrentHalf, long InventoryId, long JuniorExecutiveId, long CategoryId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_rolling_indent_export(CurrentHalf, InventoryId, JuniorExecutiveId, CategoryId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_rolling_indent_export_Result>();
            }
        }

        /// <summary>
        /// ShowPackingSize is a non-nullable bool, so every caller must pick true or false.
        /// GetRollingIndentHistory and GetRollingIndentLatest take six arguments of the same types
        /// in the same order, so one set of filter values can feed all three.
        /// </summary>
        public static List<splan_usp_rolling_indent_submitted_Result> GetRollingIndentSubmitted(string CurrentHalf, Int64 InventoryId, string ProductIds, bool ShowPackingSize, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_rolling_indent_submitted(CurrentHalf, InventoryId, ProductIds, ShowPackingSize, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_rolling_indent_submitted_Result>();
            }
        }

        /// <summary>
        /// HalfYears fills the slot that CurrentHalf fills in GetRollingIndentSubmitted. Both are
        /// plain strings, so nothing in this class limits the value to one half or several.
        /// </summary>
        public static List<splan_usp_rolling_indent_history_Result> GetRollingIndentHistory(string HalfYears, Int64 InventoryId, string ProductIds, bool ShowPackingSize, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_rolling_indent_history(HalfYears, InventoryId, ProductIds, ShowPackingSize, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_rolling_indent_history_Result>();
            }
        }

        /// <summary>
        /// Same signature as GetRollingIndentHistory; only the context method and the returned row
        /// type differ.
        /// </summary>
        public static List<splan_usp_rolling_indent_latest_Result> GetRollingIndentLatest(string HalfYears, Int64 InventoryId, string ProductIds, bool ShowPackingSize, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_rolling_indent_latest(HalfYears, InventoryId, ProductIds, ShowPackingSize, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_rolling_indent_latest_Result>();
            }
        }

        /// <summary>
        /// The argument order differs from the rolling indent readers. ShowPackingSize comes first
        /// and SaleType is an extra trailing int. HalfYears and ProductIds are both strings, so
        /// transposing them compiles.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales_Result> GetSRWiseRollingIndentvsSalesPerformance(bool ShowPackingSize, String HalfYears, string ProductIds, Int64 InventoryId, int EmployeeType, string EmployeeIds, int SaleType)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales(ShowPackingSize, HalfYears, ProductIds, InventoryId, EmployeeType, EmployeeIds, SaleType).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales_Result>();
            }
        }

        /// <summary>
        /// Takes nine arguments, the longest list among the planning readers. It combines the
        /// budget-style year, month and product filters with the ShowPackingSize and SaleType
        /// options, forwarded in exactly the order shown.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_wise_budget_vs_sales_Result> GetSRWiseBudgetvsSalesPerformance(int DisplayQuantityOrValue, Int64 FinancialYearId, string MonthIds, string ProductIds, int EmployeeType, String EmployeeIds, Int64 InventoryId, bool ShowPackingSize, int SaleType)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_wise_budget_vs_sales(DisplayQuantityOrValue, FinancialYearId, MonthIds, ProductIds, EmployeeType, EmployeeIds, InventoryId, ShowPackingSize, SaleType).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_wise_budget_vs_sales_Result>();
            }
        }



        /// <summary>
        /// Takes a single MonthYear string in place of MonthIds and has no ProductIds, so this
        /// comparison cannot be narrowed by product from here. Otherwise it keeps the budget
        /// comparison's argument order.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales_Result> GetSRWiseSalesTargetvsSalesPerformance(int DisplayQuantityOrValue, Int64 FinancialYearId, string MonthYear, int EmployeeType, String EmployeeIds, Int64 InventoryId, bool ShowPackingSize, int SaleType)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales(DisplayQuantityOrValue, FinancialYearId, MonthYear, EmployeeType, EmployeeIds, InventoryId, ShowPackingSize, SaleType).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales_Result>();
            }
        }

        /// <summary>
        /// First of eight monthly readers that share one signature: year, month name, inventory,
        /// employee type and employee ids. The same filter values can go to each of them, and none
        /// needs another to be called first.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_sales_review_Result> GetSRWiseMonthlySalesReview(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // MonthName is not validated here, so an unrecognised name goes to the query
                    // exactly as typed.
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_sales_review(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_sales_review_Result>();
            }
        }

        /// <summary>
        /// Same inputs as the monthly sales review. A failure here returns an empty list without
        /// touching the other monthly readers, because each opens and disposes its own context.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_focusproduct_movement_Result> GetSRWiseMonthlyFocusProductMovement(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_focusproduct_movement(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_focusproduct_movement_Result>();
            }
        }

        /// <summary>
        /// Differs from the focus product reader only in the context method called. A caller that
        /// wants both makes two independent calls, each with its own context.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_allproduct_movement_Result> GetSRWiseMonthlyAllProductMovement(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_allproduct_movement(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_allproduct_movement_Result>();
            }
        }

        /// <summary>
        /// Each call is a separate context lifetime; this class does no batching across the monthly
        /// readers.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection_Result> GetSRWiseMonthlyOutstandingAndCollection(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection_Result>();
            }
        }

        /// <summary>
        /// Forwards the five monthly filters unchanged. An empty EmployeeIds string is passed on as
        /// empty, not turned into null.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_spa_Result> GetSRWiseMonthlySPA(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_spa(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_spa_Result>();
            }
        }

        /// <summary>
        /// Because exceptions are swallowed, a malformed argument reaches the caller only as an
        /// empty list, never as an error.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_trial_Result> GetSRWiseMonthlyTrial(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_trial(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_trial_Result>();
            }
        }

        /// <summary>
        /// EmployeeTypeId is forwarded without a range check, so how an unexpected value is handled
        /// is left to the query.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_dailyreport_summary_Result> GetSRWiseMonthlyDailyReportSummary(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_dailyreport_summary(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_dailyreport_summary_Result>();
            }
        }

        /// <summary>
        /// Last of the eight monthly readers, with the same signature and the same empty-list
        /// fallback as the rest.
        /// </summary>
        public static List<splan_usp_performance_salesrepresentative_monthly_dga_plan_Result> GetSRWiseMonthlyDGAPlan(Int64 FinancialYearId, string MonthName, Int64 InventoryId, int EmployeeTypeId, string EmployeeIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_performance_salesrepresentative_monthly_dga_plan(FinancialYearId, MonthName, InventoryId, EmployeeTypeId, EmployeeIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_performance_salesrepresentative_monthly_dga_plan_Result>();
            }
        }
        #region Mobility

        /// <summary>
        /// Filters by a nullable start and end date, and a null in either is forwarded as null
        /// rather than given a default here. Employees are given as an EmployeeIds string, whereas
        /// several mobility readers take one Int64 EmployeeId.
        /// </summary>
        public static List<connect_usp_mobility_daily_report_detail_Result> GetDailyReportDetail(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_daily_report_detail(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_daily_report_detail_Result>();
            }
        }

        /// <summary>
        /// Takes one Int64 EmployeeId rather than a string of ids. The method name is spelled as it
        /// stands, so callers must use that exact spelling.
        /// </summary>
        public static List<connect_usp_mobility_activity_summary_Result> GetActivitySmmmary(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_activity_summary(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_activity_summary_Result>();
            }
        }

        /// <summary>
        /// Pairs with GetActivitySmmmary but takes the string EmployeeIds form. It calls an
        /// splan-prefixed context method, while the summary calls a connect-prefixed one, and each
        /// uses its own context.
        /// </summary>
        public static List<splan_usp_mobility_activity_detail_Result> GetActivityDetail(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_mobility_activity_detail(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_mobility_activity_detail_Result>();
            }
        }

        /// <summary>
        /// First of four summary readers that take EmployeeId and the nullable date range. A start
        /// date later than the end date is not detected here and is passed on as given.
        /// </summary>
        public static List<connect_usp_inner_mobility_sales_promotion_summary_meeting_Result> GetMeetingSummary(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_inner_mobility_sales_promotion_summary_meeting(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_inner_mobility_sales_promotion_summary_meeting_Result>();
            }
        }

        /// <summary>
        /// Same three arguments as GetMeetingSummary. Each summary is fetched on its own, so four
        /// summaries mean four separate contexts.
        /// </summary>
        public static List<connect_usp_inner_mobility_sales_promotion_summary_campaign_Result> GetCampaignSummary(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_inner_mobility_sales_promotion_summary_campaign(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_inner_mobility_sales_promotion_summary_campaign_Result>();
            }
        }

        /// <summary>
        /// The complete and ongoing crop show summaries come from two distinct context methods;
        /// this class never filters or splits rows in memory.
        /// </summary>
        public static List<connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete_Result> GetCropShowCompleteSummary(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete_Result>();
            }
        }

        /// <summary>
        /// Mirrors the completed summary reader: same arguments, but a separate query and a
        /// separate empty-list fallback.
        /// </summary>
        public static List<connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing_Result> GetCropShowOngoingSummary(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing_Result>();
            }
        }

        /// <summary>
        /// Returns campaign rows for one employee and date range. GetCampaignImages takes a single
        /// CampaignId, so images need one more call per campaign.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_campaign_Result> GetCampaignDetail(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_campaign(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_campaign_Result>();
            }
        }

        /// <summary>
        /// Takes only an id and no date range. A zero or unknown id is forwarded as is; if nothing
        /// matches, the caller gets an empty list, the same as on failure.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_campaign_image_Result> GetCampaignImages(Int64 CampaignId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_campaign_image(CampaignId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_campaign_image_Result>();
            }
        }

        /// <summary>
        /// This overload takes an Int64 EmployeeId. The other GetMeetingDetail takes a string
        /// EmployeeIds and calls a different context method with a different row type. The first
        /// argument's type picks the overload, and a null literal can only bind to the string one
        /// because Int64 is not nullable.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_meeting_Result> GetMeetingDetail(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_meeting(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_meeting_Result>();
            }
        }

        /// <summary>
        /// Meeting images and attendance images use the same MeetingId but two separate context
        /// methods, so showing both takes two calls.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_meeting_image_Result> GetMeetingImages(Int64 MeetingId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_meeting_image(MeetingId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_meeting_image_Result>();
            }
        }

        /// <summary>
        /// Independent of GetMeetingImages; either one can fall back to an empty list without
        /// affecting the other.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_meeting_attendance_image_Result> GetMeetingAttendanceImages(Int64 MeetingId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_meeting_attendance_image(MeetingId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_meeting_attendance_image_Result>();
            }
        }

        /// <summary>
        /// Takes an employee and a date range and returns crop show rows. Images are fetched by
        /// CropShowVisitId through GetCropShowImages, not by employee.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_cropshow_Result> GetCropShowDetail(Int64 EmployeeId, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_cropshow(EmployeeId, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_cropshow_Result>();
            }
        }

        /// <summary>
        /// Takes a single id, like the campaign and meeting image readers, and applies no date
        /// filter.
        /// </summary>
        public static List<connect_usp_mobility_sales_promotion_cropshow_image_Result> GetCropShowImages(Int64 CropShowVisitId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_mobility_sales_promotion_cropshow_image(CropShowVisitId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_mobility_sales_promotion_cropshow_image_Result>();
            }
        }

        /// <summary>
        /// This overload takes a string and returns splan_usp_meeting_detail_Result rows. Calling
        /// it with an Int64 variable selects the other overload instead, so the variable's type
        /// decides which query runs.
        /// </summary>
        public static List<splan_usp_meeting_detail_Result> GetMeetingDetail(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_meeting_detail(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_meeting_detail_Result>();
            }
        }

        /// <summary>
        /// This reader and the four below it, through GetDayStartEndReport, share one signature: a
        /// string EmployeeIds plus nullable start and end dates. One set of filter values can feed
        /// all five.
        /// </summary>
        public static List<splan_usp_farmer_outreach_Result> GetFarmerOutreach(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_farmer_outreach(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_farmer_outreach_Result>();
            }
        }

        /// <summary>
        /// Distinct from GetCropShowDetail: this one takes the string EmployeeIds form and calls an
        /// splan-prefixed context method, whereas the detail reader takes one Int64 EmployeeId.
        /// </summary>
        public static List<splan_usp_crop_show_Result> GetCropShow(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_crop_show(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_crop_show_Result>();
            }
        }

        /// <summary>
        /// Forwards the three arguments unchanged. Both dates may be null at once and are still
        /// sent, so any default range is left to the query.
        /// </summary>
        public static List<splan_usp_channel_partner_visit_Result> GetChannelPartnerVisit(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_channel_partner_visit(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_channel_partner_visit_Result>();
            }
        }

        /// <summary>
        /// Compared with GetCampaignDetail, this takes a string of employee ids instead of one
        /// Int64 id and calls a different context method with a different row type.
        /// </summary>
        public static List<splan_usp_campaign_report_Result> GetCampaignReport(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_campaign_report(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_campaign_report_Result>();
            }
        }

        /// <summary>
        /// Last of the readers that take employee ids and a date range. It calls a connect-prefixed
        /// method even though its signature matches the splan-prefixed ones above it.
        /// </summary>
        public static List<connect_usp_daystartend_log_Result> GetDayStartEndReport(string EmployeeIds, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_daystartend_log(EmployeeIds, StartDate, EndDate).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_daystartend_log_Result>();
            }
        }

       /// <summary>
       /// Filters by EmployeeIds and MonthIds strings instead of dates. Its catch names Exception
       /// where the others use a bare catch, and in both cases an ordinary exception ends in an
       /// empty list.
       /// </summary>
       public static List<connect_usp_dailytracker_detail_log_Result> GetDailyTrackerDetailReport( string EmployeeIds, string MonthIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_dailytracker_detail_log(EmployeeIds, MonthIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch (Exception)
            {
                return new List<connect_usp_dailytracker_detail_log_Result>();
            }
        }

        /// <summary>
        /// Takes GroupInchargeIds rather than employee ids, but the same two string types sit in
        /// the same positions as in the detail tracker, so passing employee ids here still
        /// compiles.
        /// </summary>
        public static List<connect_usp_dailytracker_summary_log_Result> GetDailyTrackerSummaryReport(string GroupInchargeIds, string MonthIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.connect_usp_dailytracker_summary_log(GroupInchargeIds, MonthIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<connect_usp_dailytracker_summary_log_Result>();
            }
        }


        #endregion
        #region Finance

        /// <summary>
        /// The finance readers put the nullable date range first, unlike the mobility readers,
        /// where ids come first. VoucherTypeId is a non-nullable int, so every call must supply
        /// one.
        /// </summary>
        public static List<splan_usp_finance_historic_data_Result> GetSaleHistoricData(DateTime? StartDate, DateTime? EndDate, bool ShowPackingSize, String ProductIds, int EmployeeType, string EmployeeIds, int VoucherTypeId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_historic_data(StartDate, EndDate, ShowPackingSize, ProductIds, EmployeeType, EmployeeIds, VoucherTypeId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_historic_data_Result>();
            }
        }

        /// <summary>
        /// Filters by CategoryIds and CustomerIds strings instead of employee filters. Both are
        /// forwarded verbatim, whether empty or null.
        /// </summary>
        public static List<splan_usp_finance_customers_salesreturn_Result> GetCustomersSalesReturn(DateTime? StartDate, DateTime? EndDate, String CategoryIds, String CustomerIds, int VoucherTypeId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_customers_salesreturn(StartDate, EndDate, CategoryIds, CustomerIds, VoucherTypeId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_customers_salesreturn_Result>();
            }
        }


        /// <summary>
        /// Same filters as GetSaleHistoricData, with an extra OutputType int inserted after the
        /// dates. OutputType, EmployeeType and VoucherTypeId are all ints, so swapping any two
        /// compiles and changes the query.
        /// </summary>
        public static List<splan_usp_finance_product_movement_Result> GetProductMovement(DateTime? StartDate, DateTime? EndDate, int OutputType, bool ShowPackingSize, String ProductIds, int EmployeeType, string EmployeeIds, int VoucherTypeId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_product_movement(StartDate, EndDate, OutputType, ShowPackingSize, ProductIds, EmployeeType, EmployeeIds, VoucherTypeId).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_product_movement_Result>();
            }
        }

        /// <summary>
        /// Takes a single as-of Date instead of a range, plus sixteen nullable int bracket values
        /// forwarded in pairs from 11 and 12 through 81 and 82, in exactly that order. All sixteen
        /// are int?, so a shifted argument compiles without complaint, and a null in any of them is
        /// passed on as null.
        /// </summary>
        public static List<splan_usp_finance_customer_ageing_Result> GetCustomersAgeing(DateTime? Date, String LedgerNames, string CustomerIds, int? AgeBracket11, int? AgeBracket12, int? AgeBracket21, int? AgeBracket22, int? AgeBracket31, int? AgeBracket32, int? AgeBracket41, int? AgeBracket42, int? AgeBracket51, int? AgeBracket52, int? AgeBracket61, int? AgeBracket62, int? AgeBracket71, int? AgeBracket72, int? AgeBracket81, int? AgeBracket82)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // The context method receives all nineteen arguments in parameter order, so
                    // any reordering here must be checked against that method's own signature.
                    var Reports = context.splan_usp_finance_customer_ageing(Date, LedgerNames, CustomerIds, AgeBracket11, AgeBracket12, AgeBracket21, AgeBracket22, AgeBracket31, AgeBracket32, AgeBracket41, AgeBracket42, AgeBracket51, AgeBracket52, AgeBracket61, AgeBracket62, AgeBracket71, AgeBracket72, AgeBracket81, AgeBracket82).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_customer_ageing_Result>();
            }
        }

        /// <summary>
        /// Has the smallest finance filter set, a date range and CustomerIds only; the same shape
        /// as GetBillsClosedDays and GetCashApplications.
        /// </summary>
        public static List<splan_usp_finance_customers_collection_Result> GetCustomersCollection(DateTime? StartDate, DateTime? EndDate, String CustomerIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_customers_collection(StartDate, EndDate, CustomerIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_customers_collection_Result>();
            }
        }

      

        /// <summary>
        /// Shares its signature with GetCustomersCollection and GetCashApplications, so one
        /// customer and date selection can feed all three reports.
        /// </summary>
        public static List<splan_usp_finance_bills_closed_days_Result> GetBillsClosedDays(DateTime? StartDate, DateTime? EndDate, string CustomerIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_bills_closed_days(StartDate, EndDate, CustomerIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_bills_closed_days_Result>();
            }
        }

        /// <summary>
        /// Takes an as-of Date with LedgerNames and CustomerIds, like GetCustomersAgeing, but has
        /// no bracket values.
        /// </summary>
        public static List<splan_usp_finance_customers_performance_Result> GetCustomersPerformance(DateTime? Date, String LedgerNames, string CustomerIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_customers_performance(Date, LedgerNames, CustomerIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_customers_performance_Result>();
            }
        }

        /// <summary>
        /// Last of the finance readers. It takes the same date range and CustomerIds inputs as the
        /// collection reader and returns the same kind of empty list on any exception.
        /// </summary>
        public static List<splan_usp_finance_cash_application_Result> GetCashApplications(DateTime? StartDate, DateTime? EndDate, String CustomerIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Reports = context.splan_usp_finance_cash_application(StartDate, EndDate, CustomerIds).AsEnumerable();
                    return Reports.ToList();
                }
            }
            catch
            {
                return new List<splan_usp_finance_cash_application_Result>();
            }
        }
        #endregion
    }
}
