/*
 * Carries one collection row: the group incharge, senior and junior names, the customer, a
 * nullable amount and date, and the currency symbol shown with the amount.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_finance_customers_collection_Result
    {
        public string GroupIncharge { get; set; }
        public string Senior { get; set; }
        public string Junior { get; set; }
        public string Customer { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string CurrencySymbol { get; set; }
    }
}
