/*
 * Matches the all-product movement row but drops TypeName and adds LMTarget. It gives nullable
 * full-year, year-to-date and LM target and actual figures for each category and product.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_focusproduct_movement_Result
    {
        public Nullable<System.DateTime> LastDate { get; set; }
        public string Category { get; set; }
        public string Product { get; set; }
        public Nullable<decimal> FYTarget { get; set; }
        public Nullable<decimal> YTDTarget { get; set; }
        public Nullable<decimal> YTDActual { get; set; }
        public Nullable<decimal> LMActual { get; set; }
        public Nullable<decimal> LMTarget { get; set; }
    }
}
