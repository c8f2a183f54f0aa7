/*
 * Reads financial half-year rows from the evsaro_uvw_financial_half_master view. Each method opens
 * and disposes its own ServerEntities context, so no state is shared between calls. Lists come
 * back ordered by StartDate. Any exception is swallowed: the list queries then return an empty
 * list, and GetCurrent returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class FinancialHalfYearService
    {
        // Returns List of all financial half years ordered by start date
        public static List<evsaro_uvw_financial_half_master> GetAllActive()
        {
            List<evsaro_uvw_financial_half_master> _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    // ToList runs the query before the context is disposed. No IsActive or other
                    // filter is applied here, so every row in the view is returned.
                    _rVal = objServerEntity.evsaro_uvw_financial_half_master.OrderBy(o => o.StartDate).ToList();
                }
            }
            catch (Exception ex)
            {
                _rVal = new List<evsaro_uvw_financial_half_master>();
            }
            return _rVal;
        }

        public static List<evsaro_uvw_financial_half_master> GetAllActiveByFinancialYear(long FinancialYearID )
        {
            List<evsaro_uvw_financial_half_master> _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    _rVal = objServerEntity.evsaro_uvw_financial_half_master.Where(r=>r.FinancialYearID== FinancialYearID).OrderBy(o => o.StartDate).ToList();
                }
            }
            catch (Exception ex)
            {
                _rVal = new List<evsaro_uvw_financial_half_master>();
            }
            return _rVal;
        }

        public static evsaro_uvw_financial_half_master GetCurrent()
        {
            evsaro_uvw_financial_half_master _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    // A half counts as current when today falls between StartDate and EndDate,
                    // inclusive at both ends. There is no OrderBy, so if several rows cover today,
                    // which one comes back is not fixed. Null means either no row matched or the
                    // query failed.
                    _rVal = objServerEntity.evsaro_uvw_financial_half_master.Where(r=>r.StartDate<=DateTime.Today && r.EndDate>=DateTime.Today).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                _rVal = null;
            }
            return _rVal;
        }
    }
}
