/*
 * Carries one customer row of an ageing report: identity, place, the three named staff levels,
 * currency symbol, balance figures, and one age bracket with its amount.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_customer_ageing_Result
    {
        public Nullable<long> CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string Location { get; set; }
        public string State { get; set; }
        public string Junior { get; set; }
        public string Senior { get; set; }
        public string GroupIncharge { get; set; }
        public string CurrencySymbol { get; set; }
        public Nullable<decimal> OpeningBalance { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public Nullable<decimal> ClosingBalance { get; set; }
        /// <summary>
        /// Each row carries a single AgeBracket and AgeingAmount pair. OrderIndex is a nullable int
        /// beside them that callers can sort on when it is present.
        /// </summary>
        public Nullable<int> OrderIndex { get; set; }
        public string AgeBracket { get; set; }
        public Nullable<decimal> AgeingAmount { get; set; }
    }
}
