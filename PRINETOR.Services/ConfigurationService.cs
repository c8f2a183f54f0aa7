/*
 * Reads configuration rows, each call through its own short-lived ServerEntities context. Any
 * failure is swallowed: the list methods return an empty list, GetById returns null and
 * GetValueByKey returns an empty string. Callers therefore can't tell a database error from a
 * missing row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class ConfigurationService
    {
        public static List<evsaro_configuration_master> GetAll()
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // ToList runs the query before the using block disposes the context; a
                    // deferred query returned from here could no longer run.
                    return context.evsaro_configuration_master.ToList();
                }
            }
            catch (Exception)
            {
                return new List<evsaro_configuration_master>();
            }
        }

        public static List<evsaro_configuration_master> GetAllActive()
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_configuration_master.Where(r => r.IsActive == true).ToList();
                }
            }
            catch (Exception)
            {
                return new List<evsaro_configuration_master>();
            }
        }

        public static evsaro_configuration_master GetById(Int64 Id)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_configuration_master.FirstOrDefault(u => u.ID == Id);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static String GetValueByKey(string key)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // With no ordering, which row comes back is not fixed when several rows share
                    // the same KEY.
                    var config = context.evsaro_configuration_master.FirstOrDefault(u => u.KEY == key);
                    if (config != null)
                    {
                        return config.VALUE;
                    }
                    // A missing key gives string.Empty, the same result as an exception or a row
                    // whose VALUE is empty.
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

    }
}
