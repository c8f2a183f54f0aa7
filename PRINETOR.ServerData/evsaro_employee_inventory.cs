/*
 * Joins an employee to an inventory through two nullable keys, so one employee can be tied to many
 * inventories and one inventory to many employees.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_employee_inventory
    {
        public long ID { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public Nullable<long> InventoryID { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_inventory_master evsaro_inventory_master { get; set; }
    }
}
