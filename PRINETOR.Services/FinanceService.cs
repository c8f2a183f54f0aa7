/*
 * Fetches one customer's rows from the swarnatrack_usp_customer_overdue_of_150days procedure in a
 * short-lived context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
namespace PRINETOR.Services
{
    public class FinanceService
    {
        public static List<swarnatrack_usp_customer_overdue_of_150days_Result> GetOverdueOf150Days(Int64 CustomerId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var result = context.swarnatrack_usp_customer_overdue_of_150days(CustomerId);
                    // ToList reads the results while the context is still open. An exception ends
                    // as an empty list, the same result as a customer with no rows.
                    return result.ToList();
                }
            }
            catch (Exception)
            {
                return new List<swarnatrack_usp_customer_overdue_of_150days_Result>();
            }
        }
    }
}
