/*
 * Records and reads per-form timestamps in the splan_track_master table through ServerEntities.
 * Save inserts a row stamped with local time, and GetLastUpdateByCaption reads the newest active
 * row for a caption and formats its time. Each method opens and disposes its own context, so no
 * state is shared and no call order is required.
 */
using PRINETOR.ServerData;
using System;
using System.Data;
using System.Linq;
namespace PRINETOR.Services
{
    public class TrackerService
    {
        /// <summary>
        /// Every call inserts a new active row; older rows for the same caption stay active.
        /// Returns null when saving fails.
        /// </summary>
        public static splan_track_master Save(string FormCaption)
        {
            try
            {
                var mu = new splan_track_master()
                {
                    FormName = FormCaption,
                    LastUpdateDate = DateTime.Now,
                    IsActive = true
                };



                using (var context = new ServerEntities())
                {
                    context.splan_track_master.Add(mu);
                    context.SaveChanges();
                }
                return mu;
            }
            catch { return null; }

            
        }

        public static string GetLastUpdateByCaption(string FormCaption)
        {
            try
            {
                string result = "not defined";
                using (var context = new ServerEntities())
                {
                    // Since Save leaves earlier rows active, several rows can match; descending
                    // date order with FirstOrDefault picks the newest.
                    var splan_track_master = context.splan_track_master.Where(r => r.FormName == FormCaption && r.IsActive == true).OrderByDescending(r => r.LastUpdateDate).FirstOrDefault();
                    // The hh format is a 12-hour clock with a tt marker, so 14:05 becomes
                    // "02:05:00 PM".
                    if (splan_track_master != null)
                        result = splan_track_master.LastUpdateDate.Value.ToString("dd/MM/yyyy hh:mm:ss tt");
                }

                return result;
             }
            catch { return "not defined"; }
        }
    }
}
