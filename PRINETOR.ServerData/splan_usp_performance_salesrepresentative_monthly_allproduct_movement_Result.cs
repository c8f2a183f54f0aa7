/*
 * Carries one product row with category, product and type names and a nullable last date. Four
 * nullable decimals hold the full-year target, the year-to-date target and actual, and LMActual.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_allproduct_movement_Result
    {
        public Nullable<System.DateTime> LastDate { get; set; }
        public string Category { get; set; }
        public string Product { get; set; }
        public string TypeName { get; set; }
        public Nullable<decimal> FYTarget { get; set; }
        public Nullable<decimal> YTDTarget { get; set; }
        public Nullable<decimal> YTDActual { get; set; }
        public Nullable<decimal> LMActual { get; set; }
    }
}
