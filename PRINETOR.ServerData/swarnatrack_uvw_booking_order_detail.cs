/*
 * Holds one booking line with ids and names, and ordered, booked, remaining, available and
 * allotted quantities side by side.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_uvw_booking_order_detail
    {
        public long ID { get; set; }
        public long OrderID { get; set; }
        public Nullable<long> ProductID { get; set; }
        public string ProductName { get; set; }
        public Nullable<long> PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
        /// <summary>
        /// BookedQuantity is the only non-nullable quantity; the rest may be null, and sums with
        /// them yield null.
        /// </summary>
        public decimal BookedQuantity { get; set; }
        public Nullable<decimal> RemainingQuantity { get; set; }
        public Nullable<decimal> AvailableQuantity { get; set; }
        public Nullable<decimal> AllotedQuantity { get; set; }
    }
}
