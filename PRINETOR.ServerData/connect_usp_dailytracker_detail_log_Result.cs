/*
 * Row of a daily travel log per employee and date: apart from ID and Date every value is text,
 * including times, odometer readings, total distance and status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_dailytracker_detail_log_Result
    {
        public long ID { get; set; }
        public string Employee { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string DayOfWeek { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string Mode { get; set; }
        /// <summary>
        /// Kilometre values are strings, so any sum or comparison needs parsing first.
        /// </summary>
        public string StartKm { get; set; }
        public string StartImage { get; set; }
        public string StartComment { get; set; }
        public string EndKm { get; set; }
        public string EndImage { get; set; }
        public string EndComment { get; set; }
        public string TotalKmTravelled { get; set; }
        public string Status { get; set; }
    }
}
