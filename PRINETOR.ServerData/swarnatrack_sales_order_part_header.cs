/*
 * Represents one part of a sales order: its part number, expected and scheduled delivery dates,
 * last status id and bill number, plus its own detail lines and status entries. The constructor
 * starts both collections as empty HashSets, so a part built in code can take lines and statuses
 * without a null check.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class swarnatrack_sales_order_part_header
    {
        public swarnatrack_sales_order_part_header()
        {
            this.swarnatrack_sales_order_part_detail = new HashSet<swarnatrack_sales_order_part_detail>();
            this.swarnatrack_sales_order_part_status = new HashSet<swarnatrack_sales_order_part_status>();
        }
    
        public long ID { get; set; }
        public Nullable<long> OrderID { get; set; }
        /// <summary>
        /// PartNo is nullable, and nothing here makes it unique within an order.
        /// </summary>
        public Nullable<int> PartNo { get; set; }
        public Nullable<System.DateTime> ExpectedDeliveryDate { get; set; }
        public Nullable<System.DateTime> ScheduledDeliveryDate { get; set; }
        public Nullable<int> LastStatusID { get; set; }
        public string BillNo { get; set; }
    
        public virtual swarnatrack_sales_order_header swarnatrack_sales_order_header { get; set; }
        public virtual ICollection<swarnatrack_sales_order_part_detail> swarnatrack_sales_order_part_detail { get; set; }
        public virtual ICollection<swarnatrack_sales_order_part_status> swarnatrack_sales_order_part_status { get; set; }
    }
}
