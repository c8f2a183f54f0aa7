/*
 * Reads and writes roles and the per-menu privileges attached to each. Every public static method
 * opens its own ServerEntities context and turns any exception into an empty list or null. Roles
 * are never removed: Delete only clears IsActive. Save and SaveOrUpdate build the privilege rows
 * from MenuAccess items, and Save reloads its result through GetById so the menu and module chain
 * is loaded.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class RoleService
    {
        /// <summary>
        /// Returns all roles, including inactive and system-defined ones, sorted by Role.
        /// </summary>
        public static List<evsaro_role_master> GetAll()
        {
            List<evsaro_role_master> RoleList;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    RoleList = Server.evsaro_role_master.OrderBy(o => o.Role).ToList();                    
                    return RoleList;
                }
            }
            catch
            {
                RoleList = new List<evsaro_role_master>();
            }
            return RoleList;
        }
        /// <summary>
        /// Leaves out system-defined roles as well as inactive ones, so an active role can still be
        /// absent from this list.
        /// </summary>
        public static List<evsaro_role_master> GetAllActive()
        {
            List<evsaro_role_master> RoleList;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    RoleList = Server.evsaro_role_master.Where(r => r.IsActive == true && r.IsSystemDefined == false).OrderBy(o => o.Role).ToList();                    
                    return RoleList;
                }
            }
            catch
            {
                RoleList = new List<evsaro_role_master>();
            }
            return RoleList;
        }
        /// <summary>
        /// Loads the role with each privilege, its menu and that menu's module. Returns null if the
        /// role is absent or the query fails.
        /// </summary>
        public static evsaro_role_master GetById(long Id)
        {
            evsaro_role_master Role;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    Role = Server.evsaro_role_master.Include("evsaro_role_menu_priviledge.evsaro_menu_master.evsaro_module_master").FirstOrDefault(u => u.ID == Id);                    
                    return Role;
                }
            }
            catch
            {
                Role = null;
            }
            return Role;
        }
        /// <summary>
        /// New roles are stored as active and not system-defined, so GetAllActive lists them.
        /// </summary>
        public static evsaro_role_master Save(string Role, int AccessType, List<MenuAccess> MenuAccesses)
        {
            try
            {
                evsaro_role_master RoleData = new evsaro_role_master
                {
                    Role = Role,
                    AccessType = AccessType,
                    IsSystemDefined = false,
                    IsActive = true
                };
                // Each MenuAccess becomes one privilege row with its five flags copied as given;
                // duplicate MenuIDs are not merged.
                foreach(MenuAccess Ma in MenuAccesses)
                {
                    RoleData.evsaro_role_menu_priviledge.Add(new evsaro_role_menu_priviledge
                    {
                        MenuID = Ma.MenuID,
                        IsAdd = Ma.IsAdd,
                        IsEdit = Ma.IsEdit,
                        IsDelete = Ma.IsDelete,
                        IsPrint = Ma.IsPrint,
                        IsView = Ma.IsView
                    });
                }
                using (ServerEntities Server = new ServerEntities())
                {
                    Server.evsaro_role_master.Add(RoleData);
                    // One SaveChanges inserts the role and its privileges together and fills
                    // RoleData.ID for the reload below.
                    Server.SaveChanges();
                }
                return GetById(RoleData.ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Replaces the name, access type and whole privilege set of role ID in one transaction. An
        /// unknown ID leaves RoleData null, which throws and returns null with nothing committed.
        /// </summary>
        public static evsaro_role_master SaveOrUpdate(long ID, string Role, int AccessType, List<MenuAccess> MenuAccesses)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    using var transaction = Server.Database.BeginTransaction();
                    evsaro_role_master RoleData = Server.evsaro_role_master.FirstOrDefault(u => u.ID == ID);
                    // The privileges are copied to a list so rows can be removed while looping.
                    List<evsaro_role_menu_priviledge> RoleMenuPovList = RoleData.evsaro_role_menu_priviledge.ToList();
                    foreach(evsaro_role_menu_priviledge row in RoleMenuPovList)
                    {
                        Server.evsaro_role_menu_priviledge.Remove(row);
                        // Saved per row, inside the transaction, so a failure midway leaves the
                        // role with all of its old privileges.
                        Server.SaveChanges();
                    }

                    RoleData.Role = Role;
                    RoleData.AccessType = AccessType;                    
                    // The new privileges are inserted by the final SaveChanges, before Commit.
                    foreach(MenuAccess Ma in MenuAccesses)
                    {
                        RoleData.evsaro_role_menu_priviledge.Add(new evsaro_role_menu_priviledge
                        {
                            MenuID = Ma.MenuID,
                            IsAdd = Ma.IsAdd,
                            IsEdit = Ma.IsEdit,
                            IsDelete = Ma.IsDelete,
                            IsPrint = Ma.IsPrint,
                            IsView = Ma.IsView
                        });
                    }
                    Server.SaveChanges();
                    transaction.Commit();
                    // The role is returned from this context rather than reloaded through GetById,
                    // so menu and module rows are not eagerly loaded.
                    return RoleData;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Soft delete: the role stays in GetAll and GetById but leaves GetAllActive. Calling it
        /// again keeps the role inactive, because this method never sets IsActive back to true.
        /// </summary>
        public static evsaro_role_master Delete(long ID)
        {
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    evsaro_role_master Role = Server.evsaro_role_master.FirstOrDefault(u => u.ID == ID);                    
                    Role.IsActive = false;
                    Server.SaveChanges();
                    return Role;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
