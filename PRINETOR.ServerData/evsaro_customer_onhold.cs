/*
 * Records one hold or release action on a customer: a nullable CustomerID links to
 * evsaro_customer_master, alongside the action date, reason, flag and acting user's ID.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_customer_onhold
    {
        public long ID { get; set; }
        public Nullable<long> CustomerID { get; set; }
        public Nullable<bool> CanHoldOrder { get; set; }
        public Nullable<System.DateTime> ActionDate { get; set; }
        public string OnHoldReason { get; set; }
        public Nullable<long> UserID { get; set; }
    
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
    }
}
