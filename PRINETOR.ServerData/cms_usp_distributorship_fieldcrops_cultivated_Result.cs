/*
 * Carries one field crop row for display, matching cms_distributorship_fieldcrops_cultivated
 * without the header link.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class cms_usp_distributorship_fieldcrops_cultivated_Result
    {
        public long ID { get; set; }
        
        /// <summary>
        /// OrderIndex has no counterpart on the entity class. It is nullable, so rows may come
        /// without one.
        /// </summary>
        public Nullable<int> OrderIndex { get; set; }
        
        public string Category { get; set; }
        
        public string TypeName { get; set; }
        
        public string KeyVariety { get; set; }
        
        public string CompaniesOfferingThem { get; set; }
        public decimal?  ApproximateVolumeInMT { get; set; }
        

    }
}
