/*
 * Holds one customer's reporting chain, category and packing size beside its actual and target
 * figures, with no logic.
 */
namespace PRINETOR.ServerData
{
    public partial class splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales_Result
    {
        public long CustomerID { get; set; }
        public string Customer { get; set; }
        public string GroupIncharge { get; set; }
        public string Senior { get; set; }
        public string Junior { get; set; }
        public string Category { get; set; }
        public string ProductPackingSize { get; set; }
        /// <summary>
        /// CMActual, YTDActual and SalesTarget are strings, so sums need parsing first, and ordinal
        /// string comparison sorts "9" after "10".
        /// </summary>
        public string CMActual { get; set; }
        public string YTDActual { get; set; }
        public string SalesTarget { get; set; }
    }
}
