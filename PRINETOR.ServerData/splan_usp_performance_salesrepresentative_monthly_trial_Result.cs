/*
 * Describes one trial with no logic: its category, product, code, location, status, start date,
 * sowing date and harvest date.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_usp_performance_salesrepresentative_monthly_trial_Result
    {
        public string Category { get; set; }
        public string Product { get; set; }
        public string TrialCode { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// All three dates are nullable, so a trial can lack any of them.
        /// </summary>
        public Nullable<System.DateTime> TrialStartedOn { get; set; }
        public string TrialStatus { get; set; }
        public Nullable<System.DateTime> SowingDate { get; set; }
        public Nullable<System.DateTime> HarvestedDate { get; set; }
        /// <summary>
        /// PlotvisitStart and PlotvisitCM are strings, so any counting or date math on them needs
        /// parsing.
        /// </summary>
        public string PlotvisitStart { get; set; }
        public string PlotvisitCM { get; set; }
        public string ActionItems { get; set; }
    }
}
