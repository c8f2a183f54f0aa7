/*
 * Holds one role's add, edit, delete, print and view flags for one menu, with references to the
 * menu and role objects.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_role_menu_priviledge
    {
        public long ID { get; set; }
        public Nullable<int> RoleID { get; set; }
        public Nullable<long> MenuID { get; set; }
        /// <summary>
        /// Each flag is a nullable bool, so null is a third state apart from false.
        /// </summary>
        public Nullable<bool> IsAdd { get; set; }
        public Nullable<bool> IsEdit { get; set; }
        public Nullable<bool> IsDelete { get; set; }
        public Nullable<bool> IsPrint { get; set; }
        public Nullable<bool> IsView { get; set; }
    
        public virtual evsaro_menu_master evsaro_menu_master { get; set; }
        public virtual evsaro_role_master evsaro_role_master { get; set; }
    }
}
