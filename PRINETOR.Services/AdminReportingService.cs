/*
 * Exposes administration lists and automation exception lists as static read methods. Each method
 * opens its own ServerEntities context, calls one of the context's result-returning methods and
 * copies the rows into a List before the context is disposed. No state is shared between calls,
 * and no call order is needed. Every method swallows any exception and returns an empty list, so
 * callers see a failure exactly like a query that found no rows.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class AdminReportingService
    {
        //employee
        public static List<administration_usp_employees_Result> GetEmployees()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // ToList has to run inside the using block, because the rows are read while
                    // the context is still open and the returned list stays usable after disposal.
                    return se.administration_usp_employees().AsEnumerable().ToList();
                }
            }
            catch
            {
                // An empty list, never null, comes back on failure, so callers can iterate without
                // a null check but cannot tell an error from no data.
                return new List<administration_usp_employees_Result>();
            }
        }
        //customer
        public static List<administration_usp_customers_Result> GetCustomers()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.administration_usp_customers().AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<administration_usp_customers_Result>();
            }
        }
        //retailer
        public static List<administration_usp_retailers_Result> GetRetailers()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.administration_usp_retailers().AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<administration_usp_retailers_Result>();
            }
        }
        //product
        public static List<administration_usp_products_Result> GetProducts()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.administration_usp_products().AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<administration_usp_products_Result>();
            }
        }
        //data exception
        public static List<automation_usp_dataimport_daily_exception_Result> GetDailyDataImportExceptions()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // DateTime.Now passes the server's local clock with the time of day included,
                    // so which rows come back depends on the machine's time zone and on how the
                    // called method treats the time part.
                    return se.automation_usp_dataimport_daily_exception(DateTime.Now).AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<automation_usp_dataimport_daily_exception_Result>();
            }
        }
        //customer exceptions
        public static List<automation_usp_customer_exceptions_Result> GetCustomerExceptions()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Rows come back only if the whole read succeeds, and a failure partway yields
                    // an empty list rather than partial rows.
                    return se.automation_usp_customer_exceptions().AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<automation_usp_customer_exceptions_Result>();
            }
        }
        //customer mapping exceptions
        public static List<automation_usp_customer_mapping_exceptions_Result> GetCustomerMappingExceptions()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.automation_usp_customer_mapping_exceptions().AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<automation_usp_customer_mapping_exceptions_Result>();
            }
        }
        //product exceptions
        public static List<automation_usp_product_exceptions_Result> GetProductExceptions()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.automation_usp_product_exceptions().AsEnumerable().ToList();
                }
            }
            catch
            {
                return new List<automation_usp_product_exceptions_Result>();
            }
        }
    }
}
