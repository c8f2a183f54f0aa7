/*
 * Holds a count of targets for one activity, month, employee and inventory, with no logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_promotionaltarget_export_Result
    {
        public string Category { get; set; }
        public string SalesPromotionalActivity { get; set; }
        public Nullable<long> MonthOrder { get; set; }
        public string MonthNameShort { get; set; }
        /// <summary>
        /// NoOfTarget is non-nullable, so it is always present even when MonthOrder is null.
        /// </summary>
        public int NoOfTarget { get; set; }
        public string Employee { get; set; }
        public string Inventory { get; set; }
    }
}
