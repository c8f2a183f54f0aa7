/*
 * Runs the connect_usp_daystartend_message procedure for a moment the caller supplies and returns
 * its rows. Any failure gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class DayStartEndService
    {
        public static List<connect_usp_daystartend_message_Result> GetDayStartEndDefaulters(DateTime currentDateTime)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // The time comes from the caller; nothing here reads the clock.
                    return context.connect_usp_daystartend_message(currentDateTime).ToList();
                }
            }
            catch (Exception)
            {
                return new List<connect_usp_daystartend_message_Result>();
            }
        }
    
    }
}
