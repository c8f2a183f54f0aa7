/*
 * Carries one row of a per-employee series: a required long sequence number, a month label and a
 * nullable value.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_budget_salesrepresentative_wise_Result
    {
        public string Employee { get; set; }
        public long OrderSeq { get; set; }
        public string MonthShortYear { get; set; }
        public Nullable<decimal> Value { get; set; }
    }
}
