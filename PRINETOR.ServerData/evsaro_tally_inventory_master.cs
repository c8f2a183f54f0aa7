/*
 * Links a string company identifier and a required financial year to an optional inventory item,
 * since InventoryID is nullable while FinancialYearID is not.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_tally_inventory_master
    {
        public long ID { get; set; }
        public string TallyCompanyID { get; set; }
        public long FinancialYearID { get; set; }
        public Nullable<long> InventoryID { get; set; }
    
        public virtual evsaro_financial_year_master evsaro_financial_year_master { get; set; }
        public virtual evsaro_inventory_master evsaro_inventory_master { get; set; }
    }
}
