/*
 * Describes one month inside a financial year, linked by a nullable FinancialYearID. It stores the
 * month number, long and short names, calendar year, quarter, half, and start and end dates.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_financial_monthyear_master
    {
        public long ID { get; set; }
        public Nullable<long> FinancialYearID { get; set; }
        /// <summary>
        /// MonthNumber, Quarter and Half are stored values, not computed from StartDate, so they
        /// stay exactly as written.
        /// </summary>
        public Nullable<int> MonthNumber { get; set; }
        public string MonthName { get; set; }
        public string MonthNameShort { get; set; }
        public Nullable<int> Year { get; set; }
        public string MonthYear { get; set; }
        public string MonthShortYear { get; set; }
        public Nullable<int> Quarter { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public bool IsActive { get; set; }
        public Nullable<int> Half { get; set; }
    
        public virtual evsaro_financial_year_master evsaro_financial_year_master { get; set; }
    }
}
