/*
 * Carries one historic sales line: a nullable date with month and year range text, then product,
 * packing size, voucher type and category. It also holds a nullable quantity and line amount with
 * a unit, and the customer, staff names and inventory.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_historic_data_Result
    {
        public Nullable<System.DateTime> Date { get; set; }
        public string Month { get; set; }
        public string YearRange { get; set; }
        public string Product { get; set; }
        public string PackingSize { get; set; }
        public string VoucherType { get; set; }
        public string Category { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> LineAmount { get; set; }
        public string Unit { get; set; }
        public string Customer { get; set; }
        public string Junior { get; set; }
        public string Senior { get; set; }
        public string GroupIncharge { get; set; }
        public string Inventory { get; set; }
    }
}
