/*
 * Carries one row of crop show data: farmer contact text, crop, product, partner and visitor
 * names, a visit date, observations, counts and cost figures.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_crop_show_Result
    {
        public string Status { get; set; }
        public string FarmerName { get; set; }
        public string Location { get; set; }
        public string Pincode { get; set; }
        public string MobileNo { get; set; }
        public string Crop { get; set; }
        public string Product { get; set; }
        public string Distributor { get; set; }
        public string Retailer { get; set; }
        public string VisitedBy { get; set; }
        public string ShowNo { get; set; }
        public Nullable<long> ColIndex { get; set; }
        public Nullable<System.DateTime> VisitDate { get; set; }
        public string Observation { get; set; }
        public string Remarks { get; set; }
        public string ConductBy { get; set; }
        /// <summary>
        /// Attendee and partner counts are nullable ints, so null means no figure rather than zero.
        /// </summary>
        public Nullable<int> NoOfAttendees { get; set; }
        public Nullable<int> NoOfRetailerOrDistributor { get; set; }
        public Nullable<decimal> ExpSalesGeneratedInKg { get; set; }
        public Nullable<decimal> EstimatedCost { get; set; }
        public string Attendees { get; set; }
        /// <summary>
        /// EndDate is a string while VisitDate is a nullable DateTime, so the two cannot be
        /// compared without first parsing EndDate.
        /// </summary>
        public string EndDate { get; set; }
    }
}
