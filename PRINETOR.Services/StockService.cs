/*
 * Runs raw SQL on the server data context for one inventory: clearing its current stock rows and
 * logging an import entry built from them. Each method opens and disposes its own context.
 * SaveToLog reads the same stock rows that DeleteByInventory removes, so for a given inventory it
 * must run first to log anything.
 */
using PRINETOR.ServerData;
using System;

namespace PRINETOR.Services
{
    public class StockService
    {
        public static string ConnectionString
        {
            get
            {
                String connection = "";
                // The context is created only to read its connection string and is disposed before
                // the string is returned.
                using (ServerEntities context = new ServerEntities())
                {
                    connection = context.Database.Connection.ConnectionString;
                }
                return connection;
            }
        }

        /// <summary>
        /// Returns false for a null ID without opening a context, and also when the command throws.
        /// True only means the command ran, even if no rows matched.
        /// </summary>
        public static bool DeleteByInventory(long? InventoryId)
        {
            bool output = false;
            try
            {
                if (InventoryId != null)
                {
                    using (ServerEntities context = new ServerEntities())
                    {
                        // ExecuteSqlCommand sends the {0} value as a parameter, not as spliced
                        // text.
                        context.Database.ExecuteSqlCommand("DELETE FROM [dbo].[evsaro_product_current_stock] WHERE InventoryID={0}", InventoryId.Value);
                    }
                    output = true;
                }
            }
            catch
            {
                output = false;
            }
            return output;
        }

        public static bool SaveToLog(long? InventoryId)
        {
            bool output = false;
            try
            {
                if (InventoryId != null)
                {
                    using (ServerEntities context = new ServerEntities())
                    {
                        // Used twice: as the logged EntryDateTime, and as {2} to pick the
                        // financial year whose date range contains it.
                        String entrydatetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                        // DISTINCT yields one log row per inventory, company and year-range
                        // combination. With no stock rows, nothing is inserted and the method
                        // still returns true.
                        String sql = @"INSERT INTO [dbo].[tally_data_import_log]([Inventory],[CompanyNumber],[FinancialYear],[Particular],[EntryDateTime])
SELECT DISTINCT A.[Inventory],B.TallyCompanyID,C.YearRange,'Product Stock (via Excel)' [Particular],{0} [EntryDateTime] 
FROM [dbo].[evsaro_product_current_stock] A 
INNER JOIN [evsaro_tally_inventory_master] B ON A.InventoryID=B.InventoryID AND A.InventoryID={1}
INNER JOIN [evsaro_financial_year_master] C ON B.FinancialYearID=C.ID 
AND {2} BETWEEN C.[StartDate] AND C.[EndDate]";

                        context.Database.ExecuteSqlCommand(sql, entrydatetime, InventoryId.Value, entrydatetime);
                    }
                    output = true;
                }
            }
            catch
            {
                output = false;
            }
            return output;
        }
    }
}
