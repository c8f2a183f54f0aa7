/*
 * Models an inventory with addresses, a contact person, tax and registration numbers and payment
 * terms, and links it to a state. The constructor starts all seven of its collections empty. These
 * are configurations, customers, employee links, messages, tally rows and two separate sales order
 * header sets.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_inventory_master
    {
        public evsaro_inventory_master()
        {
            this.evsaro_configuration_master = new HashSet<evsaro_configuration_master>();
            this.evsaro_customer_master = new HashSet<evsaro_customer_master>();
            this.evsaro_employee_inventory = new HashSet<evsaro_employee_inventory>();
            this.evsaro_message_master = new HashSet<evsaro_message_master>();
            this.evsaro_tally_inventory_master = new HashSet<evsaro_tally_inventory_master>();
            // The two sales order header sets hold the same type but are kept apart, so an order
            // added to one is not in the other.
            this.swarnatrack_sales_order_header = new HashSet<swarnatrack_sales_order_header>();
            this.swarnatrack_sales_order_header1 = new HashSet<swarnatrack_sales_order_header>();
        }
    
        public long ID { get; set; }
        /// <summary>
        /// PreviousID is a bare nullable long with no navigation here, so nothing in this class
        /// ties it to another row.
        /// </summary>
        public Nullable<long> PreviousID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// State sets the regional link through the evsaro_state_master navigation.
        /// </summary>
        public Nullable<long> StateID { get; set; }
        public Nullable<int> InventoryTypeID { get; set; }
        /// <summary>
        /// DeliveryAddress and InvoicingAddress sit beside the general Address, so one inventory
        /// can carry three addresses that may differ.
        /// </summary>
        public string DeliveryAddress { get; set; }
        public string InvoicingAddress { get; set; }
        public string ContactPersonName { get; set; }
        public string ContactPersonMobileNo { get; set; }
        /// <summary>
        /// The tax and registration fields are free strings; no format is checked here.
        /// </summary>
        public string CSTNo { get; set; }
        public string MVATNo { get; set; }
        public string ECCNo { get; set; }
        public string Commissionerate { get; set; }
        public string Range { get; set; }
        public string RangeCode { get; set; }
        public string Division { get; set; }
        public string PaymentTerms { get; set; }
        /// <summary>
        /// IsActive is nullable, so null counts as neither active nor inactive.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_configuration_master> evsaro_configuration_master { get; set; }
        public virtual ICollection<evsaro_customer_master> evsaro_customer_master { get; set; }
        public virtual ICollection<evsaro_employee_inventory> evsaro_employee_inventory { get; set; }
        public virtual evsaro_state_master evsaro_state_master { get; set; }
        public virtual ICollection<evsaro_message_master> evsaro_message_master { get; set; }
        public virtual ICollection<evsaro_tally_inventory_master> evsaro_tally_inventory_master { get; set; }
        public virtual ICollection<swarnatrack_sales_order_header> swarnatrack_sales_order_header { get; set; }
        public virtual ICollection<swarnatrack_sales_order_header> swarnatrack_sales_order_header1 { get; set; }
    }
}
