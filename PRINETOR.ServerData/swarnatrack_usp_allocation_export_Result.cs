/*
 * Holds one allocated quantity and unit price for an employee, year range, inventory and product
 * item, with no logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_allocation_export_Result
    {
        public string Employee { get; set; }
        public string YearRange { get; set; }
        public string Inventory { get; set; }
        public string Category { get; set; }
        public string Product { get; set; }
        public string TypeName { get; set; }
        public string Item { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
    }
}
