/*
 * Holds one captioned quantity for a category, packing size, type, half and row or order position,
 * with no logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_rolling_indent_submitted_Result
    {
        public string Category { get; set; }
        public string ProductPackingSize { get; set; }
        public string TypeName { get; set; }
        public Nullable<int> RowIndex { get; set; }
        public string Half { get; set; }
        /// <summary>
        /// Both RowIndex and OrderIndex are nullable here, so sorting on them must handle null.
        /// </summary>
        public Nullable<int> OrderIndex { get; set; }
        public string Caption { get; set; }
        public Nullable<decimal> Quantity { get; set; }
    }
}
