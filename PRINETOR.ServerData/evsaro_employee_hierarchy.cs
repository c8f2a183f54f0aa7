/*
 * Links two employees as parent and child by nullable IDs, with one navigation for each side, so
 * rows of this kind record parent-child pairs between employees.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_employee_hierarchy
    {
        public long ID { get; set; }
        public Nullable<long> ParentID { get; set; }
        public Nullable<long> ChildID { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master_child { get; set; }
        public virtual evsaro_employee_master evsaro_employee_master_parent { get; set; }
    }
}
