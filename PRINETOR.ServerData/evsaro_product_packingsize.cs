/*
 * Pairs a product with a packing size and stores the MRP and a rolling-indent flag for that pair.
 * The flag is a plain bool, so it starts false.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_product_packingsize
    {
        public long ID { get; set; }
        public Nullable<long> ProductID { get; set; }
        public Nullable<long> PackingSizeID { get; set; }
        public Nullable<decimal> MRP { get; set; }
        public bool RollingIndentAccessibility { get; set; }
    
        public virtual evsaro_packingsize_master evsaro_packingsize_master { get; set; }
        public virtual evsaro_product_master evsaro_product_master { get; set; }
    }
}
