/*
 * Holds one status entry of an order history as text, with its date, time, employee and comment.
 */
namespace PRINETOR.ServerData
{
    public partial class swarnatrack_usp_order_history_detail_status_Result
    {
        public long ID { get; set; }
        public string Status { get; set; }
        public string StatusDate { get; set; }
        public string StatusTime { get; set; }
        public string EmployeeName { get; set; }
        public string Comment { get; set; }
    }
}
