/*
 * Describes a role with its access type, system-defined and active flags, and links it to the menu
 * privilege rows and users that refer to it.
 */
namespace PRINETOR.ServerData
{
    using System.Collections.Generic;
    
    public partial class evsaro_role_master
    {
        /// <summary>
        /// Both collections start as empty HashSets, not null.
        /// </summary>
        public evsaro_role_master()
        {
            this.evsaro_role_menu_priviledge = new HashSet<evsaro_role_menu_priviledge>();
            this.evsaro_user_master = new HashSet<evsaro_user_master>();
        }
    
        public int ID { get; set; }
        public string Role { get; set; }
        public int AccessType { get; set; }
        public bool IsSystemDefined { get; set; }
        public bool IsActive { get; set; }
    
        public virtual ICollection<evsaro_role_menu_priviledge> evsaro_role_menu_priviledge { get; set; }
        public virtual ICollection<evsaro_user_master> evsaro_user_master { get; set; }
    }
}
