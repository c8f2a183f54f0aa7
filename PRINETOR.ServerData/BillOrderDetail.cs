/*
 * Carries one product line of a bill: the product and packing size, each by ID and display name,
 * with the originally set quantity beside the deliverable quantity.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class BillOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal OriginalQuantity { get; set; }
        public decimal DeliverableQuantity { get; set; }
    }
}
