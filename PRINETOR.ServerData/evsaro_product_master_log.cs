/*
 * Holds the same fields as evsaro_product_master under a required ProductID, plus EffectiveFrom
 * and EffectiveTo.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_product_master_log
    {
        public long ID { get; set; }
        public long ProductID { get; set; }
        public string Name { get; set; }
        public Nullable<int> ExpYear { get; set; }
        public Nullable<int> ExpMonth { get; set; }
        public Nullable<long> CategoryID { get; set; }
        public Nullable<long> SubcategoryID { get; set; }
        public string GroupName { get; set; }
        public string TypeName { get; set; }
        public Nullable<int> ProductType { get; set; }
        public string Description { get; set; }
        public string DefaultImage { get; set; }
        public string DefaultVideo { get; set; }
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// EffectiveFrom and EffectiveTo are nullable longs, not dates. There is no navigation to
        /// the product, so the link is by value only.
        /// </summary>
        public Nullable<long> EffectiveFrom { get; set; }
        public Nullable<long> EffectiveTo { get; set; }
    }
}
