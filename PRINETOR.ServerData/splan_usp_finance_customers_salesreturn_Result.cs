/*
 * Carries one sales return line: inventory, the staff names, customer and party ledger, voucher
 * number, type, amount, date and narration, then one stock item with its category, billed quantity
 * and line amount.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_customers_salesreturn_Result
    {
        public string Inventory { get; set; }
        public string GroupIncharge { get; set; }
        public string Senior { get; set; }
        public string Junior { get; set; }
        public string Customer { get; set; }
        public string PartyLedgerName { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherType { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string Narration { get; set; }
        public string LedgerHeadsAndAmount { get; set; }
        public string CurrencySymbol { get; set; }
        public string Category { get; set; }
        public string StockItemName { get; set; }
        /// <summary>
        /// BilledQuantity is a string, and LedgerHeadsAndAmount is a single string field, so
        /// neither can be summed without parsing.
        /// </summary>
        public string BilledQuantity { get; set; }
        public Nullable<decimal> LineAmount { get; set; }
    }
}
