/*
 * Entity for one employee's daily travel entry, with matching start and end sets of time, odometer
 * reading, image and comment.
 */
namespace PRINETOR.ServerData
{
    using System;

    public class connect_dailytracker_info
    {
        public long ID { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public Nullable<int> VehicleType { get; set; }
        public Nullable<System.DateTime> StartDateTime { get; set; }
        public Nullable<decimal> StartKm { get; set; }
        public string StartImage { get; set; }
        public string StartComment { get; set; }
        public Nullable<System.DateTime> EndDateTime { get; set; }
        public Nullable<decimal> EndKm { get; set; }
        public string EndImage { get; set; }
        public string EndComment { get; set; }
        /// <summary>
        /// Status and VehicleType are nullable int codes; every column except ID is nullable.
        /// </summary>
        public Nullable<int> Status { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
    }
}
