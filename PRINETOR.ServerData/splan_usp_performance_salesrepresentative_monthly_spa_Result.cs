/*
 * Holds one activity's targets and actuals as nullable ints, plus free-text remarks and action
 * items, with no logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_spa_Result
    {
        public string Activity { get; set; }
        public Nullable<int> FYTarget { get; set; }
        public Nullable<int> YTDTarget { get; set; }
        public Nullable<int> YTDActual { get; set; }
        public Nullable<int> LMTarget { get; set; }
        public Nullable<int> LMActual { get; set; }
        public Nullable<int> CMTarget { get; set; }
        /// <summary>
        /// CMRevisedPlan is its own stored value; it is not derived from CMTarget here.
        /// </summary>
        public Nullable<int> CMRevisedPlan { get; set; }
        public string CMRemarks { get; set; }
        public string NMRemarks { get; set; }
        public string ActionItems { get; set; }
    }
}
