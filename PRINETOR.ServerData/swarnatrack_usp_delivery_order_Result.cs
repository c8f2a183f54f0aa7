/*
 * Holds one product line of an order part for delivery, carrying both a case count and a
 * weight-or-volume quantity with its delivery date.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_delivery_order_Result
    {
        public long ID { get; set; }
        public string OrderNo { get; set; }
        public Nullable<int> PartNo { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public string CustomerOrCNFName { get; set; }
        public string DeliveryInstruction { get; set; }
        public string TransporterName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<int> QuantityCase { get; set; }
        /// <summary>
        /// Nothing here converts between QuantityCase and QuantityKgLtr, so the two can disagree.
        /// </summary>
        public Nullable<decimal> QuantityKgLtr { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
    }
}
