/*
 * Represents a sales order header: order number, date, inventory, customer, CNF inventory,
 * employee, transport and delivery text, and a last status id. It links to its detail lines, part
 * headers and status entries. The constructor fills all three collections with empty HashSets, so
 * a new order can take children without a null check. The type has two separate references of type
 * evsaro_inventory_master.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class swarnatrack_sales_order_header
    {
        public swarnatrack_sales_order_header()
        {
            // HashSet compares through Equals, so distinct objects with the same ID can both be
            // added unless Equals is overridden.
            this.swarnatrack_sales_order_detail = new HashSet<swarnatrack_sales_order_detail>();
            this.swarnatrack_sales_order_part_header = new HashSet<swarnatrack_sales_order_part_header>();
            this.swarnatrack_sales_order_status = new HashSet<swarnatrack_sales_order_status>();
        }
    
        public long ID { get; set; }
        public string OrderNo { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public Nullable<long> InventoryID { get; set; }
        public Nullable<int> ReceivedTypeID { get; set; }
        public Nullable<long> CustomerID { get; set; }
        /// <summary>
        /// CNFID points to an inventory record. It is the key behind evsaro_inventory_as_cnf, not
        /// evsaro_inventory_master.
        /// </summary>
        public Nullable<long> CNFID { get; set; }
        public string TransporterName { get; set; }
        public string DeliveryInstruction { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        /// <summary>
        /// LastStatusID is stored apart from the status collection; nothing here keeps it in step
        /// with the newest entry.
        /// </summary>
        public Nullable<int> LastStatusID { get; set; }
        public string AppName { get; set; }
    
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_inventory_master evsaro_inventory_master { get; set; }
        public virtual evsaro_inventory_master evsaro_inventory_as_cnf { get; set; }
        /// <summary>
        /// The setters can replace a collection, including with null, which undoes the
        /// constructor's empty default.
        /// </summary>
        public virtual ICollection<swarnatrack_sales_order_detail> swarnatrack_sales_order_detail { get; set; }
        public virtual ICollection<swarnatrack_sales_order_part_header> swarnatrack_sales_order_part_header { get; set; }
        public virtual ICollection<swarnatrack_sales_order_status> swarnatrack_sales_order_status { get; set; }
    }
}
