/*
 * Describes a packing size with its units and quantity per case and a unit link. It collects the
 * product pairings, sales order details and part details that use it, and all three sets start
 * empty.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_packingsize_master
    {
        public evsaro_packingsize_master()
        {
            this.evsaro_product_packingsize = new HashSet<evsaro_product_packingsize>();
            this.swarnatrack_sales_order_detail = new HashSet<swarnatrack_sales_order_detail>();
            this.swarnatrack_sales_order_part_detail = new HashSet<swarnatrack_sales_order_part_detail>();
        }
    
        public long ID { get; set; }
        public string PackingSize { get; set; }
        /// <summary>
        /// UnitPerCase is an int and QuantityPerCase a decimal. They are stored separately, and
        /// nothing here derives one from the other.
        /// </summary>
        public Nullable<int> UnitPerCase { get; set; }
        public Nullable<decimal> QuantityPerCase { get; set; }
        public Nullable<long> UnitID { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual evsaro_unit_master evsaro_unit_master { get; set; }
        public virtual ICollection<evsaro_product_packingsize> evsaro_product_packingsize { get; set; }
        public virtual ICollection<swarnatrack_sales_order_detail> swarnatrack_sales_order_detail { get; set; }
        public virtual ICollection<swarnatrack_sales_order_part_detail> swarnatrack_sales_order_part_detail { get; set; }
    }
}
