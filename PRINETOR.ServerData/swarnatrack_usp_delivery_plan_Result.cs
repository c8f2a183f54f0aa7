/*
 * Holds one product line of a planned delivery, with order details, delivery date, party,
 * transport, current status text and two quantity forms.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_delivery_plan_Result
    {
        public long ID { get; set; }
        public string OrderNo { get; set; }
        public Nullable<int> PartNo { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public string CustomerOrCNFName { get; set; }
        public string TransporterName { get; set; }
        public string DeliveryInstruction { get; set; }
        /// <summary>
        /// CurrentStatus is text rather than a status id, so filtering on it depends on exact
        /// strings.
        /// </summary>
        public string CurrentStatus { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<int> QuantityCase { get; set; }
        public Nullable<decimal> QuantityKgLtr { get; set; }
    }
}
