/*
 * Carries the same permission flags as evsaro_role_menu_priviledge but keyed by a nullable long
 * UserID instead of a nullable int RoleID, tying the flags to one user and one menu.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_user_menu_priviledge
    {
        public long ID { get; set; }
        public Nullable<long> UserID { get; set; }
        public Nullable<long> MenuID { get; set; }
        public Nullable<bool> IsAdd { get; set; }
        public Nullable<bool> IsEdit { get; set; }
        public Nullable<bool> IsDelete { get; set; }
        public Nullable<bool> IsPrint { get; set; }
        public Nullable<bool> IsView { get; set; }
    
        public virtual evsaro_menu_master evsaro_menu_master { get; set; }
        public virtual evsaro_user_master evsaro_user_master { get; set; }
    }
}
