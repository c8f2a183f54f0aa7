/*
 * Summary row for a campaign within a group: location, date as text, product and campaign type.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_inner_mobility_sales_promotion_summary_campaign_Result
    {
        public string GroupName { get; set; }
        public string Location { get; set; }
        public string CampaignDate { get; set; }
        public string Product { get; set; }
        public string CampaignType { get; set; }
    }
}
