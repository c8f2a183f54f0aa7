/*
 * Reads the active employee types, ordered by ID, from a context opened and disposed within the
 * call. Any exception is swallowed and yields an empty list, so a failed query looks the same as
 * having no rows.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;
using System.Data.SqlClient;

namespace PRINETOR.Services
{
    public class EmployeeTypeService
    {
        public static List<evsaro_employee_type> GetAllActive()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    return db.evsaro_employee_type.Where(r => r.IsActive == true).OrderBy(o => o.ID).ToList();
                }
            }
            catch
            {
                return new List<evsaro_employee_type>();
            }
        }
    }
}
