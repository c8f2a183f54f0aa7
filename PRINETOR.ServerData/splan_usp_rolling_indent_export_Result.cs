/*
 * Holds one quantity for a product item in a half year, plus row and order positions, a caption
 * and a color string.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_rolling_indent_export_Result
    {
        public string Category { get; set; }
        public string Product { get; set; }
        public string TypeName { get; set; }
        public string Item { get; set; }
        public Nullable<int> RowIndex { get; set; }
        public string Half { get; set; }
        public Nullable<int> OrderIndex { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Quantity is non-nullable, so a row always has a number, defaulting to 0m if never set.
        /// </summary>
        public decimal Quantity { get; set; }
    }
}
