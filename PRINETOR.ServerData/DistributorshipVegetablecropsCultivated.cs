/*
 * Holds one cultivated vegetable crop entry with its key variety, key brands as text and an
 * approximate volume.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class DistributorshipVegetablecropsCultivated
    {
        public string Crops { get; set; }
        public string KeyVariety { get; set; }
        public string KeyBrands { get; set; }
        public decimal ApproxVolume { get; set; }
    }
}
