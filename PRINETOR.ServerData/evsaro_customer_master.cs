/*
 * Models one customer with contact details, map position, credit limit and hold state, linked
 * through nullable keys to an inventory, a location and an employee. The constructor fills every
 * one-to-many collection with an empty HashSet. These cover ledgers, hold entries, retailers,
 * sales orders, seed trials, credit limit rows and crop shows, so each can take items on a new
 * customer before it is saved.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_customer_master
    {
        /// <summary>
        /// Each collection starts empty rather than null, so Count is 0 and Add works at once. The
        /// sets compare items with their Equals, so adding the same object twice keeps a single
        /// entry.
        /// </summary>
        public evsaro_customer_master()
        {
            this.evsaro_customer_ledger_master = new HashSet<evsaro_customer_ledger_master>();
            this.evsaro_customer_onhold = new HashSet<evsaro_customer_onhold>();
            this.evsaro_retailer_master = new HashSet<evsaro_retailer_master>();
            this.swarnatrack_sales_order_header = new HashSet<swarnatrack_sales_order_header>();
            this.splan_connect_seed_trial_header = new HashSet<splan_connect_seed_trial_header>();
            this.cms_customer_creditlimit = new HashSet<cms_customer_creditlimit>();
            this.connect_crop_show_header = new HashSet<connect_crop_show_header>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Both keys are nullable, so a customer can exist with no inventory or no location
        /// assigned.
        /// </summary>
        public Nullable<long> InventoryID { get; set; }
        public Nullable<long> LocationID { get; set; }
        /// <summary>
        /// JuniorRepresentativeID is the key behind the evsaro_employee_master navigation below.
        /// </summary>
        public Nullable<long> JuniorRepresentativeID { get; set; }
        /// <summary>
        /// Current hold state kept on the customer; the full history lives in
        /// evsaro_customer_onhold rows.
        /// </summary>
        public Nullable<bool> CanHoldOrder { get; set; }
        /// <summary>
        /// LastOnHold fields mirror the newest hold record, so they must be updated together with
        /// the row added to evsaro_customer_onhold.
        /// </summary>
        public string LastOnHoldReason { get; set; }
        public Nullable<System.DateTime> LastOnHoldDate { get; set; }
        public Nullable<System.DateTime> LastOnHoldReleaseDate { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Latitude and Longitude are decimals, not doubles, so stored coordinates keep their exact
        /// digits. Either may be null when no position is set.
        /// </summary>
        public Nullable<decimal> Latitude { get; set; }
        public Nullable<decimal> Longitude { get; set; }
        /// <summary>
        /// IsActive is nullable here, unlike the plain bool in some other masters. Code testing it
        /// must treat null as a third case, for example with == true.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// CurrentCreditLimit is a single value on the customer, while cms_customer_creditlimit
        /// holds a collection of rows. Nothing in this class keeps the two in step.
        /// </summary>
        public Nullable<decimal> CurrentCreditLimit { get; set; }
        public string LocationImage { get; set; }
    
        public virtual ICollection<evsaro_customer_ledger_master> evsaro_customer_ledger_master { get; set; }
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_inventory_master evsaro_inventory_master { get; set; }
        public virtual evsaro_location_master evsaro_location_master { get; set; }
        public virtual ICollection<evsaro_customer_onhold> evsaro_customer_onhold { get; set; }
        public virtual ICollection<evsaro_retailer_master> evsaro_retailer_master { get; set; }
        public virtual ICollection<swarnatrack_sales_order_header> swarnatrack_sales_order_header { get; set; }
        public virtual ICollection<splan_connect_seed_trial_header> splan_connect_seed_trial_header { get; set; }
        public virtual ICollection<cms_customer_creditlimit> cms_customer_creditlimit { get; set; }
        public virtual ICollection<connect_crop_show_header> connect_crop_show_header { get; set; }
    }
}
