/*
 * Carries one campaign report row. Dates, estimated cost and attendees are strings rather than
 * typed values, so date arithmetic or summing needs parsing first; only ID and DistanceCovered are
 * numeric.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_campaign_report_Result
    {
        public long ID { get; set; }
        public string EmployeeName { get; set; }
        public string CampaignType { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string TypeOfVehicle { get; set; }
        public string Distributor { get; set; }
        public string Crop { get; set; }
        public string Product { get; set; }
        public Nullable<decimal> DistanceCovered { get; set; }
        public string Location { get; set; }
        public string EstimatedCost { get; set; }
        public string Attendees { get; set; }
    }
}
