/*
 * Defines a menu entry within a module, with its URL, icon, type and the add, edit, delete, print
 * and view options it offers. It gathers the role and user privilege rows that refer to it, and
 * the constructor starts both privilege collections empty.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_menu_master
    {
        public evsaro_menu_master()
        {
            this.evsaro_role_menu_priviledge = new HashSet<evsaro_role_menu_priviledge>();
            this.evsaro_user_menu_priviledge = new HashSet<evsaro_user_menu_priviledge>();
        }
    
        public long ID { get; set; }
        public Nullable<long> ModuleID { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Direct { get; set; }
        public string Icon { get; set; }
        public Nullable<int> TypeID { get; set; }
        /// <summary>
        /// Each option flag is nullable, so null differs from false and checks need == true.
        /// </summary>
        public Nullable<bool> AddOption { get; set; }
        public Nullable<bool> EditOption { get; set; }
        public Nullable<bool> DeleteOption { get; set; }
        public Nullable<bool> PrintOption { get; set; }
        public Nullable<bool> ViewOption { get; set; }
        public bool IsActive { get; set; }
    
        public virtual evsaro_module_master evsaro_module_master { get; set; }
        public virtual ICollection<evsaro_role_menu_priviledge> evsaro_role_menu_priviledge { get; set; }
        public virtual ICollection<evsaro_user_menu_priviledge> evsaro_user_menu_priviledge { get; set; }
    }
}
