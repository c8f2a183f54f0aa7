/*
 * Looks up one user's privilege row for the menu named exactly MenuName, and returns null when
 * there is none or when the query fails.
 */
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class PriviledgeService
    {
        public static evsaro_user_menu_priviledge GetUnique(long UserID, string MenuName)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    return DB.evsaro_user_menu_priviledge.Where(r => r.UserID == UserID && r.evsaro_menu_master.Name == MenuName).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
