/*
 * Carries one market or region row for display, matching cms_distributorship_market_exp without
 * the header key or navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class cms_usp_distributorship_market_exp_Result
    {
        public long ID { get; set; }
        
        public string MarketOrRegionName { get; set; }
        
        public decimal?  ApproximateTurnover { get; set; }
        
        public Nullable<int> NoOfRetailers { get; set; }
        
        public string NameOfKeyRetailers { get; set; }
        
    }
}
