/*
 * Entity for a crop show record with farmer, location, coordinates, attendance, cost and expected
 * sales figures, linked by nullable IDs to a customer, employee, product and retailer.
 */
namespace PRINETOR.ServerData
{
    using System;

    public class connect_crop_show_header
    {
        public long ID { get; set; }
        public string ShowNo { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public string FarmerName { get; set; }
        public string MobileNo { get; set; }
        public string Location { get; set; }
        public string Pincode { get; set; }
        /// <summary>
        /// These IDs are nullable, so a show may lack any of these links.
        /// </summary>
        public Nullable<long> ProductID { get; set; }
        public Nullable<long> CustomerID { get; set; }
        public Nullable<long> RetailerID { get; set; }
        public Nullable<decimal> Latitude { get; set; }
        public Nullable<decimal> Longitude { get; set; }
        public Nullable<int> NoOfAttendees { get; set; }
        public Nullable<decimal> EstimatedCost { get; set; }
        public Nullable<int> NoOfRetailerOrDistributor { get; set; }
        public Nullable<decimal> ExpSalesGeneratedInKg { get; set; }
        public string VideoPath { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public Nullable<int> StatusId { get; set; }
    
        /// <summary>
        /// Virtual navigation properties let Entity Framework load the related records lazily
        /// through proxies; each stays null when its ID is null.
        /// </summary>
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_product_master evsaro_product_master { get; set; }
        public virtual evsaro_retailer_master evsaro_retailer_master { get; set; }
    }
}
