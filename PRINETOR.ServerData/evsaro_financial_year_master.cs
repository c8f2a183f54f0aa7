/*
 * Describes a financial year by its long and short range text and its start and end dates. It
 * gathers its month rows and tally inventory rows in two collections that the constructor starts
 * empty.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_financial_year_master
    {
        public evsaro_financial_year_master()
        {
            this.evsaro_financial_monthyear_master = new HashSet<evsaro_financial_monthyear_master>();
            this.evsaro_tally_inventory_master = new HashSet<evsaro_tally_inventory_master>();
        }
    
        public long ID { get; set; }
        public string YearRange { get; set; }
        public string YearRangeShort { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, and nothing here checks that the month rows fall
        /// inside them.
        /// </summary>
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_financial_monthyear_master> evsaro_financial_monthyear_master { get; set; }
        public virtual ICollection<evsaro_tally_inventory_master> evsaro_tally_inventory_master { get; set; }
    }
}
