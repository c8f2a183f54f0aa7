/*
 * Links an on-hold customer to its group incharge, with the last hold reason; both ids are
 * non-nullable.
 */
namespace PRINETOR.ServerData
{
    public partial class swarnatrack_usp_onhold_customers_Result
    {
        public long GroupInchargeID { get; set; }
        public string GroupIncharge { get; set; }
        public long CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string LastOnHoldReason { get; set; }
    }
}
