/*
 * Carries one receipt row with its number, amount, type and party, paired with a voucher number
 * and date. Both dates and the amount are nullable.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_cash_application_Result
    {
        public Nullable<System.DateTime> ReceiptDate { get; set; }
        public string ReceiptNumber { get; set; }
        public Nullable<decimal> ReceiptAmount { get; set; }
        public string ReceiptType { get; set; }
        public string PartyLedgerName { get; set; }
        public string VoucherNumber { get; set; }
        public Nullable<System.DateTime> VoucherDate { get; set; }
    }
}
