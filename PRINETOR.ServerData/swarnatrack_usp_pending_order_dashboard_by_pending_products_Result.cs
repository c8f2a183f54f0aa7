/*
 * Holds one pending product and packing size with its quantity in cases and in units, plus the
 * unit name.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_pending_order_dashboard_by_pending_products_Result
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        /// <summary>
        /// Both quantities are nullable; nothing here converts one to the other.
        /// </summary>
        public Nullable<int> QuantityInCase { get; set; }
        public Nullable<decimal> QuantityInUnit { get; set; }
        public string Unit { get; set; }
    }
}
