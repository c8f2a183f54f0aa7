/*
 * Row for one campaign: date, type, vehicle type, product, location, estimated cost and video are
 * text; NoOfImages is an int count and Attendees a string.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_sales_promotion_campaign_Result
    {
        public long ID { get; set; }
        public string CampaignDate { get; set; }
        public string CampaignType { get; set; }
        public string TypeOfVehicle { get; set; }
        public string Product { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// EstimatedCost is text here, unlike the nullable decimal on the crop show entity.
        /// </summary>
        public string EstimatedCost { get; set; }
        public string Video { get; set; }
        public string Comments { get; set; }
        public int NoOfImages { get; set; }
        public string Attendees { get; set; }
    }
}
