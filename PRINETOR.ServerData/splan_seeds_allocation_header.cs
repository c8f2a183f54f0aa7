/*
 * Represents one allocation with nullable quantity, date and product fields, references to an
 * employee object and a product object, and a collection of the trial records tied to it.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class splan_seeds_allocation_header
    {
        public splan_seeds_allocation_header()
        {
            // Starts the collection empty rather than null, so callers can add trial records or
            // enumerate it right after construction. Because it is a HashSet, adding the same
            // instance twice keeps one entry.
            this.splan_connect_seed_trial_header = new HashSet<splan_connect_seed_trial_header>();
        }
    
        public long ID { get; set; }
        public Nullable<long> SeniorRepresentativeID { get; set; }
        public Nullable<long> ProductID { get; set; }
        public string GrainSize { get; set; }
        public Nullable<int> DuratioInDays { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<int> FeedbackDuration { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<System.DateTime> AllocationDate { get; set; }
        public Nullable<decimal> RemainingQuantity { get; set; }
        public Nullable<decimal> PlantHeight { get; set; }
        public string SeedsSuppliedBy { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_product_master evsaro_product_master { get; set; }
        public virtual ICollection<splan_connect_seed_trial_header> splan_connect_seed_trial_header { get; set; }
    }
}
