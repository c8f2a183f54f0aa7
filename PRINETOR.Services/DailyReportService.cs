/*
 * Reads and writes daily report rows linked to employees, and each method opens and disposes its
 * own ServerEntities context. Reads eagerly load the employee, so its Name can be used after the
 * context is gone. Deletion is soft: Delete clears IsActive, after which GetAllActive and IsUnique
 * ignore the row while GetAll still returns it. IsUnique is meant to be called before Save or
 * SaveOrUpdate, which do not check for duplicates themselves. Failures are swallowed and come back
 * as an empty list, null or false.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class DailyReportService
    {
        public static List<connect_daily_report> GetAll()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Only rows with an employee are returned, active and inactive alike, with the
                    // newest ReportDate first and the employee name breaking ties.
                    return se.connect_daily_report.Include("evsaro_employee_master").Where(r => r.EmployeeID != null).OrderByDescending(o => o.ReportDate).ThenBy(o => o.evsaro_employee_master.Name).ToList();
                }
            }
            catch
            {
                return new List<connect_daily_report>();
            }
        }
        public static List<connect_daily_report> GetAllActive()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Comparing with true also drops rows whose IsActive is null, and rows without
                    // an employee are not filtered out here.
                    return se.connect_daily_report.Include("evsaro_employee_master").Where(r => r.IsActive == true).OrderByDescending(o => o.ReportDate).ThenBy(o => o.evsaro_employee_master.Name).ToList();
                }
            }
            catch
            {
                return new List<connect_daily_report>();
            }
        }
        public static connect_daily_report GetById(long Id)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.connect_daily_report.Include("evsaro_employee_master").FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }
        public static bool IsUnique(long? Id, long? EmployeeId, DateTime ReportDate)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // ReportDate must match exactly, time part included. When Id is given, the row
                    // with that ID is skipped, so editing report 5 with Id 5 does not collide with
                    // itself. With Id null, every matching active row counts.
                    IQueryable<connect_daily_report> reports = se.connect_daily_report.Where(u => u.EmployeeID == EmployeeId && u.ReportDate.HasValue == true && u.ReportDate.Value == ReportDate && u.IsActive == true && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id)));
                    return reports.Count() <= 0;
                }
            }
            catch
            {
                // An error reports the date as taken, which blocks the save instead of allowing a
                // duplicate.
                return false;
            }
        }
        public static connect_daily_report Save(long? EmployeeID, DateTime? ReportDate, string Description)
        {
            try
            {
                // New reports always start active.
                connect_daily_report data = new connect_daily_report
                {
                    EmployeeID = EmployeeID,
                    ReportDate = ReportDate,
                    Description = Description,
                    IsActive = true,
                };
                using (ServerEntities se = new ServerEntities())
                {
                    se.connect_daily_report.Add(data);
                    se.SaveChanges();
                }
                // The reload goes through GetById in a new context so the returned report has its
                // employee loaded. It relies on SaveChanges having filled in data.ID.
                return GetById(data.ID);
            }
            catch
            {
                return null;
            }
        }
        public static connect_daily_report SaveOrUpdate(long ID, long? EmployeeID, DateTime? ReportDate, string Description)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // If no row has this ID, report is null and the next line throws. The catch
                    // turns that into a null result, so nothing is inserted despite the method's
                    // name.
                    connect_daily_report report = se.connect_daily_report.FirstOrDefault(u => u.ID == ID);
                    report.EmployeeID = EmployeeID;
                    report.ReportDate = ReportDate;
                    report.Description = Description;
                    // IsActive is left as it was, so updating a soft-deleted report does not make
                    // it active again.
                    se.SaveChanges();

                    return report;
                }
            }
            catch
            {
                return null;
            }
        }
        public static connect_daily_report Delete(long ID)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    connect_daily_report report = se.connect_daily_report.FirstOrDefault(u => u.ID == ID);
                    // The row is kept and only the flag changes.
                    report.IsActive = false;
                    se.SaveChanges();

                    return report;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
