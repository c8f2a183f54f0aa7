/*
 * Carries one daily data import exception row: name, year range and company ID as text, an integer
 * Position, a Particular text and an optional entry time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class automation_usp_dataimport_daily_exception_Result
    {
        public string Name { get; set; }

        
        public string YearRange { get; set; }

        
        public string TallyCompanyID { get; set; }

        
        /// <summary>
        /// Position is a non-nullable int, so a row that never sets it reads as 0.
        /// </summary>
        public int Position { get; set; }

        
        public string Particular { get; set; }

        
        /// <summary>
        /// EntryDateTime may be null, so check HasValue before reading Value.
        /// </summary>
        public Nullable<System.DateTime> EntryDateTime { get; set; }

        
     }
}
