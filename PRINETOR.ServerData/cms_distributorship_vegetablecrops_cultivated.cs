/*
 * Holds one vegetable crop row under a distributorship header, with crops, key variety, key brands
 * and an approximate volume in MT.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_distributorship_vegetablecrops_cultivated
    {
        public long ID { get; set; }
        public Nullable<long> DistributorshipID { get; set; }
        public string Crops { get; set; }
        public string KeyVariety { get; set; }
        public string KeyBrands { get; set; }
        public Nullable<decimal> ApproximateVolumeInMT { get; set; }
    
        /// <summary>
        /// Back-reference to the owning header, which lists such rows in its
        /// cms_distributorship_vegetablecrops_cultivated collection.
        /// </summary>
        public virtual cms_distributorship_header cms_distributorship_header { get; set; }
    }
}
