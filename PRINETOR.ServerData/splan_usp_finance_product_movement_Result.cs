/*
 * Carries one movement row naming employee, inventory, category and packing size, with nullable
 * sale and return figures and a Unit label.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_product_movement_Result
    {
        public string Employee { get; set; }
        public string Inventory { get; set; }
        public string Category { get; set; }
        public string ProdutctPackingSize { get; set; }
        public Nullable<decimal> SaleQuantityOrValue { get; set; }
        public Nullable<decimal> ReturnQuantityOrValue { get; set; }
        public string Unit { get; set; }
    }
}
