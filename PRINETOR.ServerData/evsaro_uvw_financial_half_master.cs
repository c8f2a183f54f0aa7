/*
 * Gives a financial year's half label with start and end dates, either of which may be null.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_uvw_financial_half_master
    {
        public long FinancialYearID { get; set; }
        public string Half { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
    }
}
