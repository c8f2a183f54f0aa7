/*
 * Carries one junior row: a required long ID, a name and a nullable IsExist flag.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_get_junior_sales_representative_by_budget_Result
    {
        public long JuniorID { get; set; }
        public string Junior { get; set; }
        public Nullable<bool> IsExist { get; set; }
    }
}
