/*
 * Holds one retailer record: name, contact, shop address, coordinates and image, plus references
 * to a customer, district and state object and two collections of header records.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_retailer_master
    {
        /// <summary>
        /// Starts both collections as empty sets so callers can add items at once without a null
        /// check; assigning null through the setters later removes that guarantee.
        /// </summary>
        public evsaro_retailer_master()
        {
            this.splan_connect_seed_trial_header = new HashSet<splan_connect_seed_trial_header>();
            this.connect_crop_show_header = new HashSet<connect_crop_show_header>();
        }
    
        public long ID { get; set; }
        public Nullable<long> CustomerID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string MobileNo { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable decimals, so a retailer can be stored with no
        /// coordinates and readers must check HasValue.
        /// </summary>
        public Nullable<decimal> Latitude { get; set; }
        public Nullable<decimal> Longitude { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string PinCode { get; set; }
        public string ShopAddress { get; set; }
        public string NearestLandmark { get; set; }
        public Nullable<long> StateID { get; set; }
        public Nullable<long> DistrictID { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string LocationImage { get; set; }
    
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
        public virtual evsaro_district_master evsaro_district_master { get; set; }
        public virtual evsaro_state_master evsaro_state_master { get; set; }
        public virtual ICollection<splan_connect_seed_trial_header> splan_connect_seed_trial_header { get; set; }
        public virtual ICollection<connect_crop_show_header> connect_crop_show_header { get; set; }
    }
}
