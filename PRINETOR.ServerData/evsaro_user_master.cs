/*
 * Represents a login account: name, login ID, password, device ID, user type, access type and
 * optional role, plus its employees and per-user menu privileges. With evsaro_user_menu_priviledge
 * it gives permissions per user alongside the role-level ones in evsaro_role_menu_priviledge.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_user_master
    {
        public evsaro_user_master()
        {
            this.evsaro_employee_master = new HashSet<evsaro_employee_master>();
            this.evsaro_user_menu_priviledge = new HashSet<evsaro_user_menu_priviledge>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        public string LoginID { get; set; }
        public string Password { get; set; }
        public Nullable<int> UserTypeID { get; set; }
        /// <summary>
        /// AccessType is a non-nullable int, as in evsaro_role_master.
        /// </summary>
        public int AccessType { get; set; }
        public Nullable<int> RoleID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string DeviceId { get; set; }
    
        public virtual ICollection<evsaro_employee_master> evsaro_employee_master { get; set; }
        public virtual evsaro_role_master evsaro_role_master { get; set; }
        public virtual ICollection<evsaro_user_menu_priviledge> evsaro_user_menu_priviledge { get; set; }
    }
}
