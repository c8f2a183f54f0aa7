/*
 * Names a module with an active flag and groups its menu entries in a set the constructor starts
 * empty, so menus can be added straight away.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_module_master
    {
        public evsaro_module_master()
        {
            this.evsaro_menu_master = new HashSet<evsaro_menu_master>();
        }
    
        public long ID { get; set; }
        public string ModuleName { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_menu_master> evsaro_menu_master { get; set; }
    }
}
