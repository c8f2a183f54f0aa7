/*
 * Flat row joining a crop show's fields with one visit's fields: CropShowVisitID, VisitDate,
 * VisitNo, Observation and Remarks sit beside show number, farmer, customer, retailer and product.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_sales_promotion_cropshow_Result
    {
        public long ID { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Dates here are strings, while the crop show entity stores nullable DateTimes.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string FarmerName { get; set; }
        public string MobileNo { get; set; }
        public string Customer { get; set; }
        public string Product { get; set; }
        public string Status { get; set; }
        public long CropShowVisitID { get; set; }
        public string VisitDate { get; set; }
        public string VisitNo { get; set; }
        public string Observation { get; set; }
        public string Remarks { get; set; }
        public string Video { get; set; }
        /// <summary>
        /// NoOfImages is a count; Attendees is text.
        /// </summary>
        public int NoOfImages { get; set; }
        public string Attendees { get; set; }
        public string ShowNo { get; set; }
        public string Pincode { get; set; }
        public string Retailer { get; set; }
    }
}
