/*
 * Summary row for a meeting within a group, with the date as text, product and meeting type.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_inner_mobility_sales_promotion_summary_meeting_Result
    {
        public string GroupName { get; set; }
        public string Location { get; set; }
        public string MeetingDate { get; set; }
        public string Product { get; set; }
        public string MeetingType { get; set; }
    }
}
