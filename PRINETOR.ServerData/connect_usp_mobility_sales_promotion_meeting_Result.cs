/*
 * Row for one meeting: number, date, timing, type, customer, product, location and pincode, with
 * cost, video, attendees and expected sales in kg as text.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_sales_promotion_meeting_Result
    {
        public long ID { get; set; }
        public string MeetingDate { get; set; }
        public string MeetingType { get; set; }
        public string Customer { get; set; }
        public string Product { get; set; }
        public string Location { get; set; }
        public string EstimatedCost { get; set; }
        public string Video { get; set; }
        public int NoOfImages { get; set; }
        public string Attendees { get; set; }
        public string MeetingNo { get; set; }
        public string MeetingTiming { get; set; }
        public string Pincode { get; set; }
        /// <summary>
        /// The attendee and retailer-or-distributor counts are non-nullable ints here, while the
        /// crop show entity keeps them nullable.
        /// </summary>
        public int NoOfAttendees { get; set; }
        public int NoOfRetailerOrDistributor { get; set; }
        public string ExpSalesGeneratedInKg { get; set; }
    }
}
