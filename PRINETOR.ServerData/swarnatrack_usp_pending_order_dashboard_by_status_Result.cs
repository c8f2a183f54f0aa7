/*
 * Counts orders per status text inside a status group, with a group index.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_pending_order_dashboard_by_status_Result
    {
        public Nullable<int> StatusGroupIndex { get; set; }
        public string StatusGroup { get; set; }
        public string StatusText { get; set; }
        /// <summary>
        /// OrderCount is nullable, so a sum must treat null as absent.
        /// </summary>
        public Nullable<int> OrderCount { get; set; }
    }
}
