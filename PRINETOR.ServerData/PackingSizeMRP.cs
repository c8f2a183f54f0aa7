/*
 * Pairs a packing size ID with its MRP and a flag for rolling indent accessibility.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class PackingSizeMRP
    {
        public long PackingSizeID { get; set; }
        public decimal MRP { get; set; }
        public bool RollingIndentAccessibility { get; set; }
    }
}
