/*
 * Holds one labelled quantity for a category, packing size, type, row and half year.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_rolling_indent_latest_Result
    {
        public string Category { get; set; }
        public string ProductPackingSize { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// RowIndex is a non-nullable int in this type.
        /// </summary>
        public int RowIndex { get; set; }
        public string HalfYear { get; set; }
        public string Label { get; set; }
        public Nullable<decimal> Quantity { get; set; }
    }
}
