/*
 * Holds stock, booked and available quantities for one inventory, category, product and packing
 * size, with ids and names side by side.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_daily_stock_position_Result
    {
        public Nullable<long> InventoryID { get; set; }
        public string Inventory { get; set; }
        public Nullable<long> CategoryID { get; set; }
        public string Category { get; set; }
        public Nullable<long> ProductID { get; set; }
        public string Product { get; set; }
        public Nullable<long> PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal StockQuantity { get; set; }
        public decimal BookedQuantity { get; set; }
        /// <summary>
        /// AvailableQuantity is stored, not computed here from StockQuantity and BookedQuantity, so
        /// it need not equal their difference.
        /// </summary>
        public decimal AvailableQuantity { get; set; }
        public string Unit { get; set; }
    }
}
