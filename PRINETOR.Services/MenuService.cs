/*
 * Reads and adds menu rows, opening and disposing a new ServerEntities context on every call, so
 * each returned entity outlives the context that loaded it. Each method catches any exception and
 * returns an empty list or null instead, so a caller cannot tell a failure from an empty result.
 * The active queries keep a menu only when both the menu and its module are active. Save creates
 * menus already active.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class MenuService
    {
        public static List<evsaro_menu_master> GetAll()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // Ordering by ID keeps the list order the same from one call to the next.
                    return DB.evsaro_menu_master.OrderBy(o => o.ID).ToList();
                }
            }
            catch
            {
                return new List<evsaro_menu_master>();
            }
        }

        public static List<evsaro_menu_master> GetAllActive()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // Include loads each menu's module so it can still be read after the context
                    // is disposed. A menu is kept only when its own flag and its module's flag are
                    // both true.
                    return DB.evsaro_menu_master.Include("evsaro_module_master").Where(r => r.IsActive == true && r.evsaro_module_master.IsActive == true).OrderBy(o => o.ID).ToList();
                }
            }
            catch
            {
                return new List<evsaro_menu_master>();
            }
        }


        public static List<evsaro_menu_master> GetAllActiveByModule(string ModuleName)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // This applies the same filter as GetAllActive plus an exact match on module
                    // name. An unknown name gives an empty list, not null.
                    return DB.evsaro_menu_master.Include("evsaro_module_master").Where(r => r.IsActive == true && r.evsaro_module_master.IsActive == true && r.evsaro_module_master.ModuleName == ModuleName).OrderBy(o => o.ID).ToList();
                }
            }
            catch
            {
                return new List<evsaro_menu_master>();
            }
        }

        /// <summary>
        /// The option flags are stored as given, nulls included. This returns the same instance
        /// that was added rather than reading it back, so no navigation property is loaded on it.
        /// It returns null on any failure.
        /// </summary>
        public static evsaro_menu_master Save(long ModuleID, string Name, int TypeID, bool? AddOption, bool? EditOption, bool? DeleteOption, bool? PrintOption, bool? ViewOption)
        {
            try
            {
                var u = new evsaro_menu_master();
                u.ModuleID = ModuleID;
                u.Name = Name;
                u.IsActive = true;
                u.TypeID = TypeID;
                u.AddOption = AddOption;
                u.EditOption = EditOption;
                u.DeleteOption = DeleteOption;
                u.PrintOption = PrintOption;
                u.ViewOption = ViewOption;

                using (var DB = new ServerEntities())
                {
                    DB.evsaro_menu_master.Add(u);
                    DB.SaveChanges();
                }
                return u;
            }
            catch
            {
                return null;
            }
        }

    }
}
