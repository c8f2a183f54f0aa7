/*
 * Records one dated status entry for a whole order, with a comment, an operator id and a link back
 * to the header.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_sales_order_status
    {
        public long ID { get; set; }
        public Nullable<long> OrderID { get; set; }
        public Nullable<System.DateTime> StatusDate { get; set; }
        public Nullable<int> StatusID { get; set; }
        public string Comment { get; set; }
        public Nullable<long> OperatorID { get; set; }
    
        public virtual swarnatrack_sales_order_header swarnatrack_sales_order_header { get; set; }
    }
}
