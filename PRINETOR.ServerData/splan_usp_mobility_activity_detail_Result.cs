/*
 * Carries one daily activity row for an employee. The visited, done and contacted members are
 * strings rather than counts, so each holds text that callers read as such.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_mobility_activity_detail_Result
    {
        public Nullable<long> EmployeeID { get; set; }
        public string Employee { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string DistributorsVisited { get; set; }
        public string RetailersVisited { get; set; }
        public string FieldVisits { get; set; }
        public string MeetingsDone { get; set; }
        public string CropShowDone { get; set; }
        public string FarmersContacted { get; set; }
    }
}
