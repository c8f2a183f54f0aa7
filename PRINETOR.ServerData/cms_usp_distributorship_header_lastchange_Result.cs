/*
 * Carries one change record for a distributorship: which field and column changed, old and new
 * values, and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace PRINETOR.ServerData
{
    public class cms_usp_distributorship_header_lastchange_Result
    {
        public long ID { get; set; }
        /// <summary>
        /// This key is named DistributorID, whereas the child entity classes use DistributorshipID.
        /// </summary>
        public Nullable<long> DistributorID { get; set; }
        public string Field { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// OldValue and NewValue are strings whatever the column's type, so a date or amount must
        /// be parsed back before it is used as one.
        /// </summary>
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public Nullable<System.DateTime> ChangeTime { get; set; }
    }
}
