/*
 * Supplies the database connection string and runs the cleanup procedures for budget, rolling
 * indent, promotional target, sales target and allocation data. Each call opens and disposes its
 * own ServerEntities context. Unlike the other services, nothing here catches exceptions, so
 * connection or procedure failures reach the caller.
 */
using System.Data.SqlClient;
using PRINETOR.ServerData;
namespace PRINETOR.Services
{
    public class ImportService
    {
        public static string ConnectionString
        {
            // Each read builds a context only to copy the string out before it is disposed;
            // nothing is cached between reads.
            get {
                string conn = "";
                using (ServerEntities context = new ServerEntities())
                {
                    conn = context.Database.Connection.ConnectionString;
                }
                return conn;
            }
        }


        public static void CleanBudgetData()
        {
            using (ServerEntities context = new ServerEntities())
            {
                // The procedure takes no arguments and its result is dropped, so the caller gets
                // no count of removed rows.
                context.splan_usp_budget_sheet_cleaner();
            }
        }

        public static void CleanRollingIndentData()
        {
            using (ServerEntities context = new ServerEntities())
            {
                context.splan_usp_rolling_indent_cleaner();
            }
        }

        public static void CleanPromotionalTargetData()
        {
            using (ServerEntities context = new ServerEntities())
            {
                context.splan_usp_promotionaltarget_cleaner();
            }
        }

        public static void CleanSalesTargetData()
        {
            using (ServerEntities context = new ServerEntities())
            {
                context.splan_usp_salestarget_sheet_cleaner();
            }
        }

        public static void CleanAllocationData()
        {
            using (ServerEntities context = new ServerEntities())
            {
                context.swarnatrack_usp_allocation_sheet_cleaner();
            }
        }


    }
}
