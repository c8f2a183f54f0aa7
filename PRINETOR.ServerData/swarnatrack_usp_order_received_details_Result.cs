/*
 * Holds one product line of a received order, with party, status, category, employee, and ordered
 * and remaining quantities.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_order_received_details_Result
    {
        public long ID { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// OrderDate is a nullable DateTime here, unlike the string dates in the history types.
        /// </summary>
        public Nullable<System.DateTime> OrderDate { get; set; }
        public string CustomerOrCNFName { get; set; }
        public string CurrentStatus { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
        public string Category { get; set; }
        public Nullable<decimal> RemainingQuantity { get; set; }
        public string EmployeeName { get; set; }
    }
}
