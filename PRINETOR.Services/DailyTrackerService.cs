/*
 * Lists tracker entries with their employees and updates an existing entry's vehicle type and
 * start and end readings. Each call uses its own ServerEntities context, and errors are swallowed
 * into an empty list or null.
 */
using PRINETOR.ServerData;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class DailyTrackerService
    {
        public static List<connect_dailytracker_info> GetAll()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Entries are sorted by employee name, then by latest StartDateTime first
                    // within each employee.
                    return se.connect_dailytracker_info.Include("evsaro_employee_master").OrderBy(o => o.evsaro_employee_master.Name).ThenByDescending(o => o.StartDateTime).ToList();
                }
            }
            catch
            {
                return new List<connect_dailytracker_info>();
            }
        }
        public static connect_dailytracker_info GetById(long Id)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.connect_dailytracker_info.Include("evsaro_employee_master").Where(r => r.ID == Id).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
        public static connect_dailytracker_info SaveOrUpdate(long Id, int VehicleType, decimal? StartKm, string StartComment, decimal? EndKm, string EndComment, int Status)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // A missing ID leaves tracker null, which throws on the next line and makes
                    // the method return null.
                    connect_dailytracker_info tracker = se.connect_dailytracker_info.FirstOrDefault(u => u.ID == Id);
                    tracker.VehicleType = VehicleType;
                    // Vehicle type 3 records comments, and every other type records kilometre
                    // readings. Fields of the other kind are left untouched, so switching type
                    // keeps their old values.
                    if (VehicleType != 3)
                        tracker.StartKm = StartKm;
                    if (VehicleType == 3)
                        tracker.StartComment = StartComment;

                    // End values are written only when Status is 2, and Status itself is not
                    // stored. For example, type 1 with status 1 sets only StartKm, while type 3
                    // with status 2 sets StartComment and EndComment.
                    if (Status == 2 && VehicleType != 3)
                        tracker.EndKm = EndKm;
                    if (Status == 2 && VehicleType == 3)
                        tracker.EndComment = EndComment;
                    se.SaveChanges();

                    return tracker;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
