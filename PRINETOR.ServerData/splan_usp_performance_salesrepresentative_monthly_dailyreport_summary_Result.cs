/*
 * Carries one day of a monthly summary: a nullable date and weekday text, and six nullable int
 * counts of visits, meetings, shows and farmers. Distance travelled and the description are free
 * text.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_dailyreport_summary_Result
    {
        public Nullable<System.DateTime> Date { get; set; }
        public string Weekday { get; set; }
        public Nullable<int> DistributorsVisited { get; set; }
        public Nullable<int> RetailersVisited { get; set; }
        public Nullable<int> FieldVisited { get; set; }
        public Nullable<int> FarmerMeetingDone { get; set; }
        public Nullable<int> CropShowDone { get; set; }
        public Nullable<int> FarmersReached { get; set; }
        public string DistanceTravelled { get; set; }
        public string Description { get; set; }
    }
}
