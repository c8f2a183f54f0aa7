using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    /// <summary>
    /// Carries one received product line by product and packing size, with a single decimal
    /// QuantityUnit.
    /// </summary>
    public class ReceiveOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal QuantityUnit { get; set; }
    }
}
