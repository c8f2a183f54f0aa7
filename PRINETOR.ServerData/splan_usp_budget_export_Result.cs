/*
 * Carries one row of budget export data: text labels for employee, inventory, category, product,
 * type and item, plus month ordering fields and nullable price, quantity and prior-year sale
 * figures.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_budget_export_Result
    {
        public string Employee { get; set; }
        public string Inventory { get; set; }
        public string Category { get; set; }
        public string Product { get; set; }
        public string TypeName { get; set; }
        public string Item { get; set; }
        public Nullable<long> MonthOrder { get; set; }
        public Nullable<int> MonthNumber { get; set; }
        public string MonthNameShort { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> LastYearActualSale { get; set; }
    }
}
