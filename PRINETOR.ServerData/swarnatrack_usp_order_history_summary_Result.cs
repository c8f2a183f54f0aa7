/*
 * Holds one product line of an order summary, with customer and product ids, names, status, app
 * name and ordered quantity.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_order_history_summary_Result
    {
        public long ID { get; set; }
        public string OrderNo { get; set; }
        public string OrderDate { get; set; }
        /// <summary>
        /// CustomerId and ProductId are non-nullable and spelled with a lower-case d.
        /// </summary>
        public long CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string OrderStatus { get; set; }
        public string AppName { get; set; }
        public long ProductId { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
    }
}
