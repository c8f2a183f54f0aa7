/*
 * Holds one trial record as a set of settable properties: contact text for a farmer, nullable
 * dates, decimals and flags grouped by the stages their names show, and three references to
 * related objects. Nothing in the class checks or links values. Callers set and read each property
 * directly, and any nullable member may stay null.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_connect_seed_trial_header
    {
        public long ID { get; set; }
        /// <summary>
        /// Nullable, so a record can exist with no allocation. The splan_seeds_allocation_header
        /// reference at the bottom is a separate member, and no code here keeps it in step with
        /// this ID.
        /// </summary>
        public Nullable<long> AllocationID { get; set; }
        public string TrialCode { get; set; }
        public string FarmerName { get; set; }
        public string FarmerMobileNo { get; set; }
        public string FarmerAddress { get; set; }
        public string FarmerLocation { get; set; }
        public string FarmerPinCode { get; set; }
        public string CheckVariety { get; set; }
        /// <summary>
        /// CustomerID and RetailerID likewise sit beside the evsaro_customer_master and
        /// evsaro_retailer_master references, and setting one does not set the other in this class.
        /// </summary>
        public Nullable<long> CustomerID { get; set; }
        public Nullable<long> RetailerID { get; set; }
        public Nullable<decimal> SeedQuantity { get; set; }
        public Nullable<System.DateTime> TrialStartedOn { get; set; }
        public Nullable<decimal> EstSaleVolume { get; set; }
        public Nullable<System.DateTime> SowPlotVisitedOn { get; set; }
        public Nullable<System.DateTime> SSEntrySowDate { get; set; }
        public Nullable<decimal> SSEntryAreaSown { get; set; }
        public Nullable<System.DateTime> CheckVarietySowDate { get; set; }
        public Nullable<decimal> CheckVarietyAreaSown { get; set; }
        public string SowObservation { get; set; }
        public Nullable<System.DateTime> HarvestPlotVisitedOn { get; set; }
        public Nullable<System.DateTime> SSEntryHarvestDate { get; set; }
        /// <summary>
        /// Maturity durations are whole numbers (int), while yields and sown areas are decimals.
        /// </summary>
        public Nullable<int> SSEntryMaturityDuration { get; set; }
        public Nullable<decimal> SSEntryYeild { get; set; }
        public Nullable<System.DateTime> CheckVarietyHarvestDate { get; set; }
        public Nullable<int> CheckVarietyMaturityDuration { get; set; }
        public Nullable<decimal> CheckVarietyYeild { get; set; }
        public string HarvestObservation { get; set; }
        public Nullable<System.DateTime> EatingDate { get; set; }
        public string SSEntryEatingQuality { get; set; }
        public Nullable<bool> SSEntrySelected { get; set; }
        public string EatingObservation { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> StatusId { get; set; }
        public string CheckVarietyEatingQuality { get; set; }
        public Nullable<long> ObservedBy { get; set; }
    
        public virtual splan_seeds_allocation_header splan_seeds_allocation_header { get; set; }
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
        public virtual evsaro_retailer_master evsaro_retailer_master { get; set; }
    }
}
