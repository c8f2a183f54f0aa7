/*
 * Records one dated status entry for an order part, with a comment and an operator id.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_sales_order_part_status
    {
        public long ID { get; set; }
        public Nullable<long> OrderPartID { get; set; }
        public Nullable<System.DateTime> StatusDate { get; set; }
        /// <summary>
        /// It is spelled StatusId here but StatusID on the order-level status type, so code that
        /// handles both must use each spelling.
        /// </summary>
        public Nullable<int> StatusId { get; set; }
        public string Comment { get; set; }
        public Nullable<long> OperatorID { get; set; }
    
        public virtual swarnatrack_sales_order_part_header swarnatrack_sales_order_part_header { get; set; }
    }
}
