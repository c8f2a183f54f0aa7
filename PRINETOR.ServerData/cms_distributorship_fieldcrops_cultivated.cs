/*
 * Holds one field crop row under a distributorship header: category, type name, key variety,
 * companies offering them and an approximate volume in MT.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_distributorship_fieldcrops_cultivated
    {
        public long ID { get; set; }
        public Nullable<long> DistributorshipID { get; set; }
        public string Category { get; set; }
        public string TypeName { get; set; }
        public string KeyVariety { get; set; }
        public string CompaniesOfferingThem { get; set; }
        public Nullable<decimal> ApproximateVolumeInMT { get; set; }
    
        /// <summary>
        /// Back-reference to the owning header, which lists such rows in its
        /// cms_distributorship_fieldcrops_cultivated collection.
        /// </summary>
        public virtual cms_distributorship_header cms_distributorship_header { get; set; }
    }
}
