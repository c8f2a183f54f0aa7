/*
 * Holds one line of a sales order with its product, packing size, ordered quantity and remaining
 * quantity, and references to the order header, the product and the packing size.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_sales_order_detail
    {
        public long ID { get; set; }
        public Nullable<long> OrderID { get; set; }
        public Nullable<long> ProductID { get; set; }
        public Nullable<long> PackingSizeID { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
        /// <summary>
        /// RemainingQuantity is stored apart from OrderedQuantity; nothing here keeps it at or
        /// below the ordered amount.
        /// </summary>
        public Nullable<decimal> RemainingQuantity { get; set; }
    
        public virtual evsaro_packingsize_master evsaro_packingsize_master { get; set; }
        public virtual swarnatrack_sales_order_header swarnatrack_sales_order_header { get; set; }
        public virtual evsaro_product_master evsaro_product_master { get; set; }
    }
}
