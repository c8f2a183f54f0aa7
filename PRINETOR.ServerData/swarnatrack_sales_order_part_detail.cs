/*
 * Holds one product and packing-size quantity in an order part, with references to the part
 * header, the product and the packing size.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_sales_order_part_detail
    {
        public long ID { get; set; }
        public Nullable<long> OrderPartID { get; set; }
        public Nullable<long> ProductID { get; set; }
        public Nullable<long> PackingSizeID { get; set; }
        /// <summary>
        /// Quantity is nullable, and nothing here checks it against the order line's remaining
        /// quantity.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
    
        public virtual evsaro_packingsize_master evsaro_packingsize_master { get; set; }
        public virtual swarnatrack_sales_order_part_header swarnatrack_sales_order_part_header { get; set; }
        public virtual evsaro_product_master evsaro_product_master { get; set; }
    }
}
