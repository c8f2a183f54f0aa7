/*
 * Carries one wide customer performance row. It flattens balances, age buckets, credit limit,
 * deposit, bill-closing statistics, blank cheque details, sales and payment totals, and the last
 * credit limit revisions, payments and holds into numbered property groups. Each history is a
 * fixed set of Last1, Last2 and Last3 members, so a row cannot hold more than three of each, and
 * missing entries stay null.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_customers_performance_Result
    {
        public Nullable<long> CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string Location { get; set; }
        public string State { get; set; }
        public string Junior { get; set; }
        public string Senior { get; set; }
        public string GroupIncharge { get; set; }
        public string CurrencySymbol { get; set; }
        public string PartySince { get; set; }
        public Nullable<decimal> OpeningBalance { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public Nullable<decimal> ClosingBalance { get; set; }
        public Nullable<decimal> AgeingAmount { get; set; }
        /// <summary>
        /// Eight buckets run from less than 90 days to greater than 360 days. They are separate
        /// nullable decimals, and nothing here makes them add up to AgeingAmount.
        /// </summary>
        public Nullable<decimal> AgeLessThan90 { get; set; }
        public Nullable<decimal> Age90To120 { get; set; }
        public Nullable<decimal> Age120To150 { get; set; }
        public Nullable<decimal> Age150To180 { get; set; }
        public Nullable<decimal> Age180To210 { get; set; }
        public Nullable<decimal> Age210To240 { get; set; }
        public Nullable<decimal> Age240To360 { get; set; }
        public Nullable<decimal> AgeGreaterThan360 { get; set; }
        public Nullable<decimal> CurrentCreditLimit { get; set; }
        public Nullable<decimal> SecurityDeposite { get; set; }
        /// <summary>
        /// Bill counts and average closed days are whole numbers. BlankChequeInFile and
        /// PartyExistsInCMS are strings, not bools, so callers must compare their text.
        /// </summary>
        public Nullable<int> TotalNoOfClosedBills { get; set; }
        public Nullable<int> AvgBillsClosedDays { get; set; }
        public string BankNameOfBlankCheque { get; set; }
        public string BlankChequeInFile { get; set; }
        public Nullable<System.DateTime> BlankChequeRecordedOn { get; set; }
        public string PartyExistsInCMS { get; set; }
        public Nullable<decimal> CurrentYearTillDateSale { get; set; }
        public Nullable<decimal> CurrentYearTillDatePayment { get; set; }
        public Nullable<decimal> LastYearTotalSale { get; set; }
        public Nullable<decimal> LastYearTotalPayment { get; set; }
        public Nullable<decimal> LastYearTotalPesticidesSale { get; set; }
        public Nullable<decimal> LastYearTotalNonpesticidesSale { get; set; }
        /// <summary>
        /// Revision dates are strings while revision amounts are decimals. Ordering Last1 to Last3
        /// by date needs parsing, since string order need not match date order.
        /// </summary>
        public string Last1CreditlimitRevisionDate { get; set; }
        public Nullable<decimal> Last1CreditlimitRevisionAmount { get; set; }
        public string Last1CreditlimitRevisionJustification { get; set; }
        public string Last2CreditlimitRevisionDate { get; set; }
        public Nullable<decimal> Last2CreditlimitRevisionAmount { get; set; }
        public string Last2CreditlimitRevisionJustification { get; set; }
        public string Last3CreditlimitRevisionDate { get; set; }
        public Nullable<decimal> Last3CreditlimitRevisionAmount { get; set; }
        public string Last3CreditlimitRevisionJustification { get; set; }
        /// <summary>
        /// LastPaymentDate is a nullable DateTime, unlike the string dates of the Last1 to Last3
        /// payments below.
        /// </summary>
        public Nullable<System.DateTime> LastPaymentDate { get; set; }
        public Nullable<decimal> LastPaymentAmount { get; set; }
        public Nullable<decimal> Last60DaysPaymentAmount { get; set; }
        public string Last1PaymentDate { get; set; }
        public Nullable<decimal> Last1PaymentAmount { get; set; }
        public string Last2PaymentDate { get; set; }
        public Nullable<decimal> Last2PaymentAmount { get; set; }
        public string Last3PaymentDate { get; set; }
        public Nullable<decimal> Last3PaymentAmount { get; set; }
        /// <summary>
        /// PutOnHold is text, and the hold history holds dates and reasons but no amounts.
        /// </summary>
        public string PutOnHold { get; set; }
        public string Last1OnHoldDate { get; set; }
        public string Last1OnHoldReason { get; set; }
        public string Last2OnHoldDate { get; set; }
        public string Last2OnHoldReason { get; set; }
        public string Last3OnHoldDate { get; set; }
        public string Last3OnHoldReason { get; set; }
    }
}
