/*
 * Holds one planned product line by category, with product ID and name and separate decimal
 * quantities for year 1 and year 2.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class DistributorshipSalesPlan
    {
        public string Category { get; set; }
        public long ProductId { get; set; }
        public string Product { get; set; }
        public decimal QuantityYear1 { get; set; }
        public decimal QuantityYear2 { get; set; }
    }
}
