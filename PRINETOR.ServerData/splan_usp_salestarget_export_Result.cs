/*
 * Holds one line linking employee, inventory, customer and product item to last year's sale, a
 * unit price, a quantity and a year range.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_salestarget_export_Result
    {
        public string Employee { get; set; }
        public string Inventory { get; set; }
        public string Customer { get; set; }
        public string Category { get; set; }
        public string Product { get; set; }
        public string TypeName { get; set; }
        public string Item { get; set; }
        /// <summary>
        /// All three figures are nullable, so a product such as UnitPrice * Quantity is null when
        /// either value is missing.
        /// </summary>
        public Nullable<decimal> LastYearActualSale { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public string YearRange { get; set; }
    }
}
