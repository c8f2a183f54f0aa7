/*
 * Holds one market or region row under a distributorship header, with approximate turnover, number
 * of retailers and names of key retailers.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_distributorship_market_exp
    {
        public long ID { get; set; }
        public Nullable<long> DistributorshipID { get; set; }
        public string MarketOrRegionName { get; set; }
        public Nullable<decimal> ApproximateTurnover { get; set; }
        public Nullable<int> NoOfRetailers { get; set; }
        public string NameOfKeyRetailers { get; set; }
    
        /// <summary>
        /// Back-reference to the owning header, which lists such rows in its
        /// cms_distributorship_market_exp collection.
        /// </summary>
        public virtual cms_distributorship_header cms_distributorship_header { get; set; }
    }
}
