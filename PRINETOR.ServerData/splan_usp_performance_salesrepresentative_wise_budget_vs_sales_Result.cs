/*
 * Holds budget and actual figures for an inventory, packing size, group, type and month, with no
 * logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_wise_budget_vs_sales_Result
    {
        public string Inventory { get; set; }
        public string ProductPackingSize { get; set; }
        public string Unit { get; set; }
        public string GroupName { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// MonthId is a non-nullable long, so it reads 0 if never set; Month keeps the month as
        /// separate text.
        /// </summary>
        public long MonthId { get; set; }
        public string Month { get; set; }
        public Nullable<decimal> BudgetQuantityOrValue { get; set; }
        public Nullable<decimal> ActualQuantityOrValue { get; set; }
    }
}
