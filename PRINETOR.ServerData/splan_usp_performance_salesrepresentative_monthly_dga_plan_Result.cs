/*
 * Carries one numbered key activity line with a nullable serial number.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_dga_plan_Result
    {
        public Nullable<int> SlNo { get; set; }
        public string KeyActivity { get; set; }
    }
}
