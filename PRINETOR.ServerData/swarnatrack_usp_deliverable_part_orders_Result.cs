/*
 * Holds one product line of an order part that is ready for delivery, with order, schedule, party,
 * transport and bill details repeated on each row.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_deliverable_part_orders_Result
    {
        /// <summary>
        /// OrderPartID is non-nullable, so every row names its part; PartNo tells apart the parts
        /// of one OrderNo.
        /// </summary>
        public long OrderPartID { get; set; }
        public string OrderNo { get; set; }
        public Nullable<int> PartNo { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public Nullable<System.DateTime> ScheduledDeliveryDate { get; set; }
        public string CustomerOrCNF { get; set; }
        public string TransporterName { get; set; }
        public string DeliveryInstruction { get; set; }
        public string BillNo { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<decimal> Quantity { get; set; }
    }
}
