/*
 * Wraps stored-procedure calls that feed credit-limit and distributorship reports, with one static
 * method per procedure. Each method opens its own ServerEntities context, calls the mapped
 * procedure function with its arguments unchanged, and copies every returned row into a List. It
 * does this before the using block disposes the context. No state is shared between calls, so they
 * may be made in any order. Every method catches any exception and returns an empty list, so a
 * caller cannot tell a failed call from a call that found no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class CMSReportingService
    {
        /// <summary>
        /// Both arguments go to the reconcile procedure unchanged. A null CurrentDate is passed on
        /// as null, and CustomerIds is neither parsed nor checked here.
        /// </summary>
        public static List<cms_usp_customer_creditlimit_reconcile_Result> GetCreditlimitReconcile(DateTime? CurrentDate, String CustomerIds)
        {
            try
            {

                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_customer_creditlimit_reconcile(CurrentDate, CustomerIds).AsEnumerable();
                    // ToList has to run inside the using block: the rows are copied into memory
                    // before the context is disposed, so the returned list stays usable after the
                    // method returns.
                    return results.ToList();
                }
            }
            catch
            {
                // Any exception, whether from the connection, the procedure or the mapping, ends
                // here. It yields a new empty list rather than null, so callers can enumerate the
                // result without a null check.
                return new List<cms_usp_customer_creditlimit_reconcile_Result>();
            }
        }

        /// <summary>
        /// Takes a single Int64 key and passes it unchanged to the info procedure. A zero or
        /// unknown Id is not rejected here and simply yields whatever rows the procedure returns,
        /// possibly none.
        /// </summary>
        public static List<cms_usp_distributorship_info_Result> GetDistributorshipInfo(Int64 Id)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_info(Id).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_info_Result>();
            }
        }

        /// <summary>
        /// This method and the distributor-keyed methods after it share one shape: one Int64 in,
        /// one procedure call, one materialized list out, and an empty list on failure.
        /// </summary>
        public static List<cms_usp_distributorship_fieldcrops_exp_Result> GetDistributorshipFieldCropsExp(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_fieldcrops_exp(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_fieldcrops_exp_Result>();
            }
        }

        public static List<cms_usp_distributorship_vegetables_exp_Result> GetDistributorshipVegetablesExp(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_vegetables_exp(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_vegetables_exp_Result>();
            }
        }

        public static List<cms_usp_distributorship_market_exp_Result> GetDistributorshipMarketExp(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_market_exp(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_market_exp_Result>();
            }
        }

        public static List<cms_usp_distributorship_fieldcrops_cultivated_Result> GetDistributorshipFieldcropsCultivated(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_fieldcrops_cultivated(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_fieldcrops_cultivated_Result>();
            }
        }

        public static List<cms_usp_distributorship_vegetablecrops_cultivated_Result> GetDistributorshipVegetablecropsCultivated(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_vegetablecrops_cultivated(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_vegetablecrops_cultivated_Result>();
            }
        }

        public static List<cms_usp_distributorship_companies_in_area_Result> GetDistributorshipCompaniesInArea(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_companies_in_area(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_companies_in_area_Result>();
            }
        }


        /// <summary>
        /// Rows come back in the procedure's own order, because no sorting or filtering is added
        /// here.
        /// </summary>
        public static List<cms_usp_distributorship_sales_plan_Result> GetDistributorshipSalesPlan(Int64 DistributorId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_sales_plan(DistributorId).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_sales_plan_Result>();
            }
        }


        /// <summary>
        /// Takes a string of ids instead of a number. The string is passed unchanged, so its format
        /// must match what the procedure expects, and null or empty input is not rejected here.
        /// </summary>
        public static List<cms_usp_distributorship_supporting_Result> GetDistributorshipSupporting(String Ids)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_supporting(Ids).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_supporting_Result>();
            }
        }

        /// <summary>
        /// Uses the same string-keyed form as the supporting call and likewise returns an empty
        /// list, not null, when the call throws.
        /// </summary>
        public static List<cms_usp_distributorship_profile_query_Result> GetDistributorshipProfileQuery(String Ids)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_usp_distributorship_profile_query(Ids).AsEnumerable();
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_usp_distributorship_profile_query_Result>();
            }
        }
    }
}
