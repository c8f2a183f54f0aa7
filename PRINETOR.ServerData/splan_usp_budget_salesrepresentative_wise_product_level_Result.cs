/*
 * Carries one row for a product and month. MonthId is a required long while Month is text, and a
 * single nullable decimal, QuantityOrValue, holds the figure.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_budget_salesrepresentative_wise_product_level_Result
    {
        public string Inventory { get; set; }
        public string Product { get; set; }
        public string Unit { get; set; }
        public string GroupName { get; set; }
        public string TypeName { get; set; }
        public long MonthId { get; set; }
        public string Month { get; set; }
        public Nullable<decimal> QuantityOrValue { get; set; }
    }
}
