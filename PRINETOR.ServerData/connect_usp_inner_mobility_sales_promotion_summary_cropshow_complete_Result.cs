/*
 * Summary row for a completed crop show in a group, with its start and end dates as text.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete_Result
    {
        public string GroupName { get; set; }
        public string Location { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Product { get; set; }
    }
}
