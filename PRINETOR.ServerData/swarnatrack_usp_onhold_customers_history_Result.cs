/*
 * Holds one dated hold action for a customer under a group incharge, with its reason.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_onhold_customers_history_Result
    {
        public long GroupInchargeID { get; set; }
        public string GroupIncharge { get; set; }
        public long CustomerID { get; set; }
        public string CustomerName { get; set; }
        public Nullable<System.DateTime> ActionDate { get; set; }
        /// <summary>
        /// CanHoldOrder is a string, not a bool, so checking it means comparing text.
        /// </summary>
        public string CanHoldOrder { get; set; }
        public string OnHoldReason { get; set; }
    }
}
