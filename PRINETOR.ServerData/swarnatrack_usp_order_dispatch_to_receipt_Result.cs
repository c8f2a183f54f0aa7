/*
 * Traces one order line from order through bill to receipt: employee, party, status, product, the
 * ordered and remaining quantities, part and bill, and two day counts.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_order_dispatch_to_receipt_Result
    {
        public long ID { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// The order, bill and received dates and the order time are strings, so date math needs
        /// parsing first.
        /// </summary>
        public string OrderDate { get; set; }
        public string OrderTime { get; set; }
        public string EmployeeName { get; set; }
        public string CustomerOrCNFName { get; set; }
        public string CurrentStatus { get; set; }
        public string Category { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
        public Nullable<decimal> RemainingQuantity { get; set; }
        public Nullable<int> PartNo { get; set; }
        public string BillNo { get; set; }
        public string BillDate { get; set; }
        public string ReceivedDate { get; set; }
        /// <summary>
        /// The day counts are stored nullable ints; nothing here computes them from the date
        /// strings.
        /// </summary>
        public Nullable<int> Order_to_Received_Days { get; set; }
        public Nullable<int> Delivery_to_Received_Days { get; set; }
    }
}
