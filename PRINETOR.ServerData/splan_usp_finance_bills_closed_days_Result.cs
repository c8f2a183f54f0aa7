/*
 * Carries one bill row with its gross and net amounts, a receipt applied to it and the date the
 * bill closed. Every date and amount is nullable, so rows lacking a receipt or a close date can
 * still be represented.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_bills_closed_days_Result
    {
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<decimal> GrossAmount { get; set; }
        public Nullable<decimal> NetAmount { get; set; }
        public string VoucherNumber { get; set; }
        public string PartyLedgerName { get; set; }
        public Nullable<decimal> ReceiptAmount { get; set; }
        public Nullable<System.DateTime> ReceiptDate { get; set; }
        public string ReceiptType { get; set; }
        public Nullable<decimal> TotalReceiptAmount { get; set; }
        public Nullable<System.DateTime> BillClosedDate { get; set; }
    }
}
