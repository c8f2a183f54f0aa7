/*
 * Holds one product line of an order's history, with part number, party, sales person, transport,
 * status, and ordered and remaining quantities.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_order_history_detail_Result
    {
        public long ID { get; set; }
        public Nullable<int> PartNo { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// OrderDate is a string here, not a DateTime, so sorting it orders text.
        /// </summary>
        public string OrderDate { get; set; }
        public string SalesPerson { get; set; }
        public string CustomerOrCnf { get; set; }
        public string TransporterName { get; set; }
        public string DeliveryInstruction { get; set; }
        public string Status { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
        public Nullable<decimal> RemainingQuantity { get; set; }
    }
}
