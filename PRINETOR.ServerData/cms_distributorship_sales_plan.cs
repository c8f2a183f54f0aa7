/*
 * Holds one sales plan line under a distributorship header, linking a product to planned
 * quantities in MT for year 1 and year 2.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_distributorship_sales_plan
    {
        public long ID { get; set; }
        public Nullable<long> DistributorshipID { get; set; }
        /// <summary>
        /// ProductID sits beside the evsaro_product_master navigation. Both quantities are
        /// nullable, so a line may carry no plan figure.
        /// </summary>
        public Nullable<long> ProductID { get; set; }
        public Nullable<decimal> Year1QuantityInMT { get; set; }
        public Nullable<decimal> Year2QuantityInMT { get; set; }
    
        public virtual evsaro_product_master evsaro_product_master { get; set; }
        public virtual cms_distributorship_header cms_distributorship_header { get; set; }
    }
}
