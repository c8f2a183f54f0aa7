/*
 * Models an employee with contact, address, map position and approval flags, linked to a user
 * account and an employee type. The constructor fills each of its thirteen collections with an
 * empty set. These cover customers, extended details, both sides of the hierarchy, inventories,
 * message reads, sales orders, seed allocations, crop shows, daily reports, two distributorship
 * header sets and daily tracker entries, so any of them can take items on a new employee.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_employee_master
    {
        public evsaro_employee_master()
        {
            this.evsaro_customer_master = new HashSet<evsaro_customer_master>();
            this.evsaro_employee_extend = new HashSet<evsaro_employee_extend>();
            // Two sets hold hierarchy rows, one for each of the two navigations on
            // evsaro_employee_hierarchy, so one employee can appear on either side of a link.
            this.evsaro_employee_hierarchy_child = new HashSet<evsaro_employee_hierarchy>();
            this.evsaro_employee_hierarchy_parent = new HashSet<evsaro_employee_hierarchy>();
            this.evsaro_employee_inventory = new HashSet<evsaro_employee_inventory>();
            this.evsaro_message_reader = new HashSet<evsaro_message_reader>();
            this.swarnatrack_sales_order_header = new HashSet<swarnatrack_sales_order_header>();
            this.splan_seeds_allocation_header = new HashSet<splan_seeds_allocation_header>();
            this.connect_crop_show_header = new HashSet<connect_crop_show_header>();
            this.connect_daily_report = new HashSet<connect_daily_report>();
            // cms_distributorship_header and cms_distributorship_header1 are two distinct
            // collections of the same type, so a header added to one is not placed in the other.
            this.cms_distributorship_header = new HashSet<cms_distributorship_header>();
            this.cms_distributorship_header1 = new HashSet<cms_distributorship_header>();
            this.connect_dailytracker_info = new HashSet<connect_dailytracker_info>();
        }
    
        public long ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string MobileNo { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// HasSelfAccount, OrderApprovalRequire and CanApproveOrder are nullable flags. A null is
        /// neither true nor false, so tests need == true or GetValueOrDefault.
        /// </summary>
        public Nullable<bool> HasSelfAccount { get; set; }
        public Nullable<bool> OrderApprovalRequire { get; set; }
        public Nullable<bool> CanApproveOrder { get; set; }
        public Nullable<int> EmployeeTypeID { get; set; }
        /// <summary>
        /// UserID is nullable; a null leaves the employee without a linked evsaro_user_master row.
        /// </summary>
        public Nullable<long> UserID { get; set; }
        public Nullable<decimal> Latitude { get; set; }
        public Nullable<decimal> Longitude { get; set; }
        /// <summary>
        /// IsActive here is a plain bool that starts false, unlike the nullable flags above.
        /// </summary>
        public bool IsActive { get; set; }
        public string NearestLandmark { get; set; }
        /// <summary>
        /// StateID and DistrictID are bare keys with no navigation in this class, so loading the
        /// state or district needs a separate lookup.
        /// </summary>
        public Nullable<long> StateID { get; set; }
        public Nullable<long> DistrictID { get; set; }
        public string PinCode { get; set; }
    
        public virtual ICollection<evsaro_customer_master> evsaro_customer_master { get; set; }
        public virtual ICollection<evsaro_employee_extend> evsaro_employee_extend { get; set; }
        public virtual ICollection<evsaro_employee_hierarchy> evsaro_employee_hierarchy_child { get; set; }
        public virtual ICollection<evsaro_employee_hierarchy> evsaro_employee_hierarchy_parent { get; set; }
        public virtual ICollection<evsaro_employee_inventory> evsaro_employee_inventory { get; set; }
        public virtual evsaro_employee_type evsaro_employee_type { get; set; }
        public virtual evsaro_user_master evsaro_user_master { get; set; }
        public virtual ICollection<evsaro_message_reader> evsaro_message_reader { get; set; }
        public virtual ICollection<swarnatrack_sales_order_header> swarnatrack_sales_order_header { get; set; }
        public virtual ICollection<splan_seeds_allocation_header> splan_seeds_allocation_header { get; set; }
        public virtual ICollection<connect_crop_show_header> connect_crop_show_header { get; set; }
        public virtual ICollection<connect_daily_report> connect_daily_report { get; set; }
        public virtual ICollection<cms_distributorship_header> cms_distributorship_header { get; set; }
        public virtual ICollection<cms_distributorship_header> cms_distributorship_header1 { get; set; }
        public virtual ICollection<connect_dailytracker_info> connect_dailytracker_info { get; set; }
    }
}
