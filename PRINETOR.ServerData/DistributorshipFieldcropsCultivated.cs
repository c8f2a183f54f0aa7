/*
 * Holds one cultivated field crop entry: category, type, key variety, the companies offering it as
 * free text, and an approximate volume.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class DistributorshipFieldcropsCultivated
    {
        public string Category { get; set; }
        public string TypeName { get; set; }
        public string KeyVariety { get; set; }
        public string CompaniesOfferingThem { get; set; }
        public decimal ApproxVolume { get; set; }
    }
}
