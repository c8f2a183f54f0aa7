/*
 * Lists ledger types, either all of them or only the active ones. Each call runs in its own
 * disposed context, and any exception becomes an empty list, so a failure cannot be told apart
 * from an empty table.
 */
using PRINETOR.ServerData;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace PRINETOR.Services
{
    public class LedgerService
    {
        public static List<evsaro_ledger_type_master> GetAll()
        {
            try
            {
                using (var _context = new ServerEntities())
                {
                    // Sorts by Name in descending order, Z to A; GetAllActive uses the same order.
                    return _context.evsaro_ledger_type_master.OrderByDescending(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_ledger_type_master>();
            }
        }

        public static List<evsaro_ledger_type_master> GetAllActive()
        {
            try
            {
                using (var _context = new ServerEntities())
                {
                    return _context.evsaro_ledger_type_master.Where(r=>r.IsActive==true).OrderByDescending(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_ledger_type_master>();
            }
        }


    }
}
