/*
 * Holds one quantity with its labels for a category, packing size, type, half and position.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_rolling_indent_history_Result
    {
        public string Category { get; set; }
        public string ProductPackingSize { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// RowIndex is a nullable long here, while OrderIndex is a non-nullable int.
        /// </summary>
        public Nullable<long> RowIndex { get; set; }
        public string Half { get; set; }
        public int OrderIndex { get; set; }
        public string Label { get; set; }
        public Nullable<decimal> Quantity { get; set; }
    }
}
