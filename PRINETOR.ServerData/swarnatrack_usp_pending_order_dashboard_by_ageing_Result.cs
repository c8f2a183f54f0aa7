/*
 * Counts orders by status text and by day bracket.
 */
namespace PRINETOR.ServerData
{
    public partial class swarnatrack_usp_pending_order_dashboard_by_ageing_Result
    {
        public string StatusText { get; set; }
        /// <summary>
        /// DayOrder is an int, so sorting by it orders the brackets by number instead of by text.
        /// </summary>
        public int DayOrder { get; set; }
        public string DayBracket { get; set; }
        public int OrderCount { get; set; }
    }
}
