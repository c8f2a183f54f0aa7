/*
 * Records one company relationship in field crops: relationship length as an int, key products
 * sold last year as text and approximate turnover.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class DistributorshipFieldcropsExp
    {
        public string CompanyName { get; set; }
        public int VintageOfRelationship { get; set; }
        public string KeyProductsSoldLastYear { get; set; }
        public decimal ApproxTurnover { get; set; }
    }
}
