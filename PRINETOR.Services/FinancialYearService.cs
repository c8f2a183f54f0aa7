/*
 * Reads and maintains financial year records. Every method opens its own context and disposes it
 * before returning. Any exception is caught and turned into an empty list or null, so a failed
 * query looks the same as no data. Years are never removed: Delete clears IsActive, and
 * GetCurrent, GetPrevious, GetLast and GetByDate look at inactive years as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;
using System.Data.SqlClient;
namespace PRINETOR.Services
{
    public class FinancialYearService
    {
        public static List<evsaro_financial_year_master> GetAll()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Includes inactive years, and sorts by the short range text rather than by
                    // StartDate.
                    return db.evsaro_financial_year_master.OrderBy(o => o.YearRangeShort).ToList();
                }
            }
            catch
            {
                return new List<evsaro_financial_year_master>();
            }
        }
        public static List<evsaro_financial_year_master> GetAllActive()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    return db.evsaro_financial_year_master.Where(r => r.IsActive == true).OrderBy(o => o.YearRangeShort).ToList();
                }
            }
            catch
            {
                return new List<evsaro_financial_year_master>();
            }
        }
        public static evsaro_financial_year_master GetCurrent()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Both ends are inclusive, so a year whose EndDate is today still counts as
                    // current.
                    return db.evsaro_financial_year_master.Where(r => r.StartDate <= DateTime.Today &&
                        r.EndDate >= DateTime.Today).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_financial_year_master GetPrevious(long FinancialYearID)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // The given year is loaded first so its StartDate can be used by the second
                    // query.
                    evsaro_financial_year_master financialYear = db.evsaro_financial_year_master.Where(r => r.ID == FinancialYearID).FirstOrDefault();
                    // Picks the latest year that starts before the given one: with start dates A <
                    // B < C, asking for C returns B, and asking for A returns null.
                    return db.evsaro_financial_year_master.Where(r => r.StartDate < financialYear.StartDate).OrderByDescending(r => r.StartDate).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_financial_year_master GetLast()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Takes the latest year by StartDate regardless of IsActive, and returns null
                    // on an empty table.
                    return db.evsaro_financial_year_master.OrderByDescending(r => r.StartDate).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_financial_year_master GetByDate(DateTime? DateTime)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // A null argument makes the filter false for every row, so the result is null
                    // rather than an exception.
                    return db.evsaro_financial_year_master.Where(r => DateTime.HasValue == true &&
                        r.StartDate <= DateTime &&
                        r.EndDate >= DateTime).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_financial_year_master Save(string StartDate, string EndDate, string YearRange, string YearRangeShort)
        {
            try
            {
                // Both dates go through Common.ConvertToDateStart, and every new year starts
                // active.
                evsaro_financial_year_master financialYear = new evsaro_financial_year_master
                {
                    StartDate = Common.ConvertToDateStart(StartDate),
                    EndDate = Common.ConvertToDateStart(EndDate),
                    YearRange = YearRange,
                    YearRangeShort = YearRangeShort,
                    IsActive = true
                };
                using (var db = new ServerEntities())
                {
                    db.evsaro_financial_year_master.Add(financialYear);
                    db.SaveChanges();
                }
                // Returns the instance that was added rather than reading it back, unlike
                // InventoryService.Save.
                return financialYear;
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_financial_year_master Delete(long ID)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // An unknown ID makes the next line throw, and the catch turns that into null.
                    evsaro_financial_year_master financialYear = db.evsaro_financial_year_master.Where(u => u.ID == ID).FirstOrDefault();
                    financialYear.IsActive = false;
                    db.SaveChanges();

                    return financialYear;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
