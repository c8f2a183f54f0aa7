/*
 * Row of a day start and end log per employee: dates, times and coordinate pairs are text, with
 * the previous and next point side by side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_daystartend_log_Result
    {
        public long ID { get; set; }
        public string Employee { get; set; }
        public string Date { get; set; }
        public string StartedOn { get; set; }
        public string EndedOn { get; set; }
        public string PreviousTime { get; set; }
        public string PreviousLatLong { get; set; }
        public string NextTime { get; set; }
        public string NextLatLong { get; set; }
        public string TrackingStatus { get; set; }
        /// <summary>
        /// Distance is the only numeric value and is nullable.
        /// </summary>
        public Nullable<double> Distance { get; set; }
    }
}
