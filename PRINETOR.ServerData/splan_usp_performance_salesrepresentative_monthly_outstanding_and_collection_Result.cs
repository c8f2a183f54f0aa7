/*
 * Carries one customer row of an outstanding and collection report. The currency symbol, date
 * range and month labels repeat on each row beside that customer's balances, ageing buckets,
 * collection plan and actual figures, and week range labels.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection_Result
    {
        public string CurrencySymbol { get; set; }
        public Nullable<System.DateTime> FirstDate { get; set; }
        public Nullable<System.DateTime> LastDate { get; set; }
        public string CurrentMonth { get; set; }
        public string NextMonth { get; set; }
        public string Customer { get; set; }
        public Nullable<decimal> OpeningBalance { get; set; }
        public Nullable<decimal> TotalDebit { get; set; }
        public Nullable<decimal> TotalCredit { get; set; }
        public Nullable<decimal> ClosingBalance { get; set; }
        /// <summary>
        /// Ageing buckets are separate nullable decimals running from 0 to 30 days up to 181 to 360
        /// days. The greater-than-360 bucket is the last property, not placed next to the others.
        /// </summary>
        public Nullable<decimal> AgeingBetween0To30Days { get; set; }
        public Nullable<decimal> AgeingBetween31To60Days { get; set; }
        public Nullable<decimal> AgeingBetween61To90Days { get; set; }
        public Nullable<decimal> AgeingBetween91To120Days { get; set; }
        public Nullable<decimal> AgeingBetween121To150Days { get; set; }
        public Nullable<decimal> AgeingBetween151To180Days { get; set; }
        public Nullable<decimal> AgeingBetween181To360Days { get; set; }
        public Nullable<decimal> CurrentMonthCollactionPlan { get; set; }
        public Nullable<decimal> CurrentMonthActualCollaction { get; set; }
        /// <summary>
        /// The four week ranges are text labels, not dates.
        /// </summary>
        public string NextMonthW1Range { get; set; }
        public string NextMonthW2Range { get; set; }
        public string NextMonthW3Range { get; set; }
        public string NextMonthW4Range { get; set; }
        public Nullable<decimal> AgeingGreaterThan360Days { get; set; }
    }
}
