/*
 * Looks up financial month periods, each query in its own short-lived context. When a query
 * throws, the method returns an empty list or null instead of raising.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;
using System.Data.SqlClient;
namespace PRINETOR.Services
{
    public class FinancialMonthYearService
    {
        public static List<evsaro_financial_monthyear_master> GetAllActiveByFinancialYear(long FinancialYearID)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Periods are filtered to one financial year and come back in StartDate order.
                    return db.evsaro_financial_monthyear_master.Where(r => r.IsActive == true && r.FinancialYearID == FinancialYearID).OrderBy(o => o.StartDate).ToList();
                }
            }
            catch
            {
                return new List<evsaro_financial_monthyear_master>();
            }
        }
        public static evsaro_financial_monthyear_master GetCurrent()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Both bounds are inclusive, and inactive rows are not excluded; with no
                    // ordering, the code does not fix which row wins when periods overlap today,
                    // and null means no period covers today.
                    return db.evsaro_financial_monthyear_master.Where(r => r.StartDate <= DateTime.Today &&
                        r.EndDate >= DateTime.Today).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
