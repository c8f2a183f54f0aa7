/*
 * Carries a flat, logic-free set of figures next to representative and inventory identifiers:
 * budgets, actual sales, percentages, collections, outstanding amounts split by age, and YTD
 * budget and sale pairs for each product group. Almost every numeric member is Nullable<decimal>,
 * so a missing figure stays distinct from zero. C#'s lifted arithmetic returns null when either
 * operand is null.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_sales_review_Result
    {
        public Nullable<long> RepresentativeID { get; set; }
        public string Representative { get; set; }
        public string CurrencySymbol { get; set; }
        public Nullable<long> InventoryID { get; set; }
        public string InventoryName { get; set; }
        /// <summary>
        /// CurrentYear and PreviousYear are strings, not numbers, so year arithmetic or numeric
        /// comparison needs parsing first.
        /// </summary>
        public string CurrentYear { get; set; }
        public string PreviousYear { get; set; }
        /// <summary>
        /// Check HasValue before reading .Value, which throws InvalidOperationException when the
        /// date is absent.
        /// </summary>
        public Nullable<System.DateTime> FirstDate { get; set; }
        public Nullable<System.DateTime> LastDate { get; set; }
        /// <summary>
        /// NextMonth is plain text, not a date.
        /// </summary>
        public string NextMonth { get; set; }
        public Nullable<decimal> BudgetCurrentYear { get; set; }
        public Nullable<decimal> BudgetPreviousYear { get; set; }
        public Nullable<decimal> BudgetCurrentTillMonth { get; set; }
        public Nullable<decimal> BudgetPreviousTillMonth { get; set; }
        public Nullable<decimal> ActualCurrentSale { get; set; }
        public Nullable<decimal> ActualPreviousSale { get; set; }
        public Nullable<decimal> ActualTillDateCurrentSale { get; set; }
        public Nullable<decimal> ActualTillDatePreviousSale { get; set; }
        public Nullable<decimal> ActualThisMonthCurrentSale { get; set; }
        public Nullable<decimal> ActualThisMonthPreviousSale { get; set; }
        /// <summary>
        /// These values are stored as given; nothing here recomputes them from budget and actual,
        /// so they can disagree with those members.
        /// </summary>
        public Nullable<decimal> TargetAchivedCurrentTillMonth { get; set; }
        public Nullable<decimal> TargetAchivedPreviousTillMonth { get; set; }
        public Nullable<decimal> TillSalesComparedToLastYear { get; set; }
        public Nullable<decimal> ExpensePercent { get; set; }
        public Nullable<decimal> SaleReturnPercentCurrentYear { get; set; }
        public Nullable<decimal> SaleReturnPercentPreviousYear { get; set; }
        public Nullable<decimal> VegSalePercentCurrentYear { get; set; }
        public Nullable<decimal> VegSalePercentPreviousYear { get; set; }
        public Nullable<decimal> CurrentMonthCollectionPlan { get; set; }
        public Nullable<decimal> CurrentMonthCollection { get; set; }
        public Nullable<decimal> CurrentMonthAbsCollection { get; set; }
        public Nullable<decimal> OutStandingTillmonth { get; set; }
        /// <summary>
        /// The four age buckets are separate members and nothing ties their sum to
        /// OutStandingTillmonth; adding them with + gives null if any bucket is null, so 100 + null
        /// + 50 + 20 is null, not 170.
        /// </summary>
        public Nullable<decimal> OutStandingLessThanEqual60Days { get; set; }
        public Nullable<decimal> OutStandingBetween60To120Days { get; set; }
        public Nullable<decimal> OutStandingBetween121To180Days { get; set; }
        public Nullable<decimal> OutStandingGreaterThan180Days { get; set; }
        public Nullable<decimal> NextMonthCollectionPlan { get; set; }
        /// <summary>
        /// Each group has a Budget and Sale pair. A ratio such as PaddyYTDSale / PaddyYTDBudget
        /// yields null when either value is null, and throws DivideByZeroException when the budget
        /// is 0.
        /// </summary>
        public Nullable<decimal> PaddyYTDBudget { get; set; }
        public Nullable<decimal> PaddyYTDSale { get; set; }
        public Nullable<decimal> VegetableYTDBudget { get; set; }
        public Nullable<decimal> VegetableYTDSale { get; set; }
        public Nullable<decimal> WheatYTDBudget { get; set; }
        public Nullable<decimal> WheatYTDSale { get; set; }
        public Nullable<decimal> OilYTDBudget { get; set; }
        public Nullable<decimal> OilYTDSale { get; set; }
        public Nullable<decimal> FocusYTDBudget { get; set; }
        public Nullable<decimal> FocusYTDSale { get; set; }
        /// <summary>
        /// The OP, Improved and Hybrid pairs are separate members; nothing here checks that they
        /// add up to the Paddy or Vegetable totals.
        /// </summary>
        public Nullable<decimal> PaddyYTDOPBudget { get; set; }
        public Nullable<decimal> PaddyYTDOPSale { get; set; }
        public Nullable<decimal> PaddyYTDImprovedBudget { get; set; }
        public Nullable<decimal> PaddyYTDImprovedSale { get; set; }
        public Nullable<decimal> PaddyYTDHybridBudget { get; set; }
        public Nullable<decimal> PaddyYTDHybridSale { get; set; }
        public Nullable<decimal> VegetableYTDOPBudget { get; set; }
        public Nullable<decimal> VegetableYTDOPSale { get; set; }
        public Nullable<decimal> VegetableYTDImprovedBudget { get; set; }
        public Nullable<decimal> VegetableYTDImprovedSale { get; set; }
        public Nullable<decimal> VegetableYTDHybridBudget { get; set; }
        public Nullable<decimal> VegetableYTDHybridSale { get; set; }
    }
}
