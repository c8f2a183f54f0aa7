/*
 * Holds one market or region entry with approximate turnover, a retailer count and the key
 * retailers' names as a single string.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class DistributorshipMarketExp
    {
        public string MarketOrRegionName { get; set; }
        public decimal ApproxTurnover { get; set; }
        public int NoOfRetailers { get; set; }
        public string NameOfKeyRetailers { get; set; }
    }
}
