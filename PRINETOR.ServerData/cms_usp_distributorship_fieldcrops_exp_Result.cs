/*
 * Carries one field crop experience row for display, matching cms_distributorship_fieldcrops_exp
 * without the header key or navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class cms_usp_distributorship_fieldcrops_exp_Result
    {
        public long ID { get; set; }
        
        public string CompanyName { get; set; }
        
        public Nullable<int> VintageOfRelationship { get; set; }
        
        public string KeyProductsSoldLastYear { get; set; }
        
        public decimal?  ApproximateTurnoverLastYear { get; set; }
        
    }
}
