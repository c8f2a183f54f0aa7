/*
 * Loads and inserts message rows; each call opens and disposes its own context and turns any error
 * into a null result.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class MessageService
    {
        public static evsaro_message_master GetById(long Id)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // The result is null both when no message has this ID and when the query
                    // fails.
                    return DB.evsaro_message_master.FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_message_master Save(long InventoryID, DateTime? PublishDate, DateTime? ExpiryDate, string Subject, string Content)
        {
            try
            {
                var u = new evsaro_message_master();
                u.InventoryID = InventoryID;
                u.PublishDate = PublishDate;
                u.ExpiryDate = ExpiryDate;
                u.Subject = Subject;
                u.Content = Content;
                using (var DB = new ServerEntities())
                {
                    DB.evsaro_message_master.Add(u);
                    DB.SaveChanges();
                }
                // This reads the saved row back by the ID left on u after SaveChanges, so the
                // caller gets a copy loaded from the database. A failure in that read also gives
                // null.
                return GetById(u.ID);
            }
            catch
            {
                return null;
            }
        }
    }
}
