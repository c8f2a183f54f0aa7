/*
 * Summary row for an ongoing crop show in a group: a start date and last stage in place of an end
 * date.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing_Result
    {
        public string GroupName { get; set; }
        public string Location { get; set; }
        public string StartDate { get; set; }
        public string LastStage { get; set; }
        public string Product { get; set; }
    }
}
