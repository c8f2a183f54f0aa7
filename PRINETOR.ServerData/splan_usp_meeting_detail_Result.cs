/*
 * Carries one meeting row. The ID and both attendance counts are required numbers that default to
 * zero. The meeting date, timing and estimated cost are strings that need parsing before any date
 * or arithmetic use.
 */
namespace PRINETOR.ServerData
{
    public partial class splan_usp_meeting_detail_Result
    {
        public long ID { get; set; }
        public string MeetingNo { get; set; }
        public string MeetingType { get; set; }
        public string EmployeeName { get; set; }
        public string MeetingDate { get; set; }
        public string MeetingTiming { get; set; }
        public string Crop { get; set; }
        public string Product { get; set; }
        public string Distributor { get; set; }
        public string Location { get; set; }
        public string Pincode { get; set; }
        public string Attendees { get; set; }
        public int NoOfFarmersPresent { get; set; }
        public int NoOfRetailerOrDistributorPresent { get; set; }
        public string EstimatedCost { get; set; }
    }
}
