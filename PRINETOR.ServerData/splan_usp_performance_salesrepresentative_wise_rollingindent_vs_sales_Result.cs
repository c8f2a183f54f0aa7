/*
 * Holds final indent and actual quantities for a category, packing size, group, type and half
 * year, with no logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales_Result
    {
        public string Category { get; set; }
        public string ProductPackingSize { get; set; }
        public string Unit { get; set; }
        public string GroupName { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// Position is nullable, and default LINQ ordering puts null before every number.
        /// </summary>
        public Nullable<int> Position { get; set; }
        public string HalfYear { get; set; }
        public Nullable<decimal> FinalIndentQuantity { get; set; }
        public Nullable<decimal> ActualQuantity { get; set; }
    }
}
