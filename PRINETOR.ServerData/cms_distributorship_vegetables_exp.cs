/*
 * Holds one vegetable experience row under a distributorship header, with company name, years of
 * relationship, key products sold and approximate turnover last year.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_distributorship_vegetables_exp
    {
        public long ID { get; set; }
        public Nullable<long> DistributorshipID { get; set; }
        public string CompanyName { get; set; }
        public Nullable<int> VintageOfRelationship { get; set; }
        public string KeyProductsSoldLastYear { get; set; }
        public Nullable<decimal> ApproximateTurnoverLastYear { get; set; }
    
        /// <summary>
        /// Back-reference to the owning header, which lists such rows in its
        /// cms_distributorship_vegetables_exp collection.
        /// </summary>
        public virtual cms_distributorship_header cms_distributorship_header { get; set; }
    }
}
