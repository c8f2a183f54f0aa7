/*
 * Names an employee type with an int ID and an active flag, and collects the employees of that
 * type in a set the constructor starts empty.
 */
namespace PRINETOR.ServerData
{
    using System.Collections.Generic;
    
    public partial class evsaro_employee_type
    {
        public evsaro_employee_type()
        {
            this.evsaro_employee_master = new HashSet<evsaro_employee_master>();
        }
    
        public int ID { get; set; }
        public string EmpType { get; set; }
        public bool IsActive { get; set; }
    
        public virtual ICollection<evsaro_employee_master> evsaro_employee_master { get; set; }
    }
}
