/*
 * Shorter form of the daily travel log row without times, images or comments; start, end and total
 * kilometres are strings, as is status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_dailytracker_summary_log_Result
    {
        public long ID { get; set; }
        public string Employee { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string DayOfWeek { get; set; }
        public string Mode { get; set; }
        public string StartKm { get; set; }
        public string EndKm { get; set; }
        /// <summary>
        /// TotalKmTravelled comes as text and is not computed from StartKm and EndKm here.
        /// </summary>
        public string TotalKmTravelled { get; set; }
        public string Status { get; set; }
    }
}
