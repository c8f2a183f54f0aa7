/*
 * Carries one company row for display, matching cms_distributorship_companies_in_area but without
 * its header key or navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class cms_usp_distributorship_companies_in_area_Result
    {
        public long ID { get; set; }
        public string CompanyName { get; set; }
        public string KeyProducts { get; set; }
        
        /// <summary>
        /// decimal? is the same type as Nullable&lt;decimal&gt; used on the neighbouring members.
        /// </summary>
        public decimal?  ApproxTurnover { get; set; }
        
        public Nullable<int> SalesTeamSize { get; set; }
        
        public string ModeOfWork { get; set; }
        
    }
}
