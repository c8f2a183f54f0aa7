/*
 * Tracks one pending order line whose Original quantities stay as loaded while a single
 * CurrentBookedQuantity shifts four derived totals, so a booking can change without touching
 * stored figures.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class PendingOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal OrderedQuantity { get; set; }
        public decimal OriginalAvailableQuantity { get; set; }
        /// <summary>
        /// Example: OriginalAvailableQuantity 100 and CurrentBookedQuantity 30 give 70; nothing
        /// clamps the result, so booking more than is available gives a negative value.
        /// </summary>
        public decimal AvailableQuantity { get { return OriginalAvailableQuantity - CurrentBookedQuantity; } }
        public decimal OriginalBookedQuantity { get; set; }
        /// <summary>
        /// Booked grows by the current booking while Available, Remaining and Alloted shrink by it;
        /// with OriginalBookedQuantity 20 and 30 current, this gives 50.
        /// </summary>
        public decimal BookedQuantity { get { return OriginalBookedQuantity + CurrentBookedQuantity; } }
        public decimal CurrentBookedQuantity { get; set; }
        public decimal OriginalRemainingQuantity { get; set; }
        public decimal RemainingQuantity { get { return OriginalRemainingQuantity - CurrentBookedQuantity; } }
        public decimal OriginalAllotedQuantity { get; set; }
        public decimal AllotedQuantity { get { return OriginalAllotedQuantity - CurrentBookedQuantity; } }
    }
}
