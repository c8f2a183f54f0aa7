/*
 * Reports whether a PAN number is present in the selradex customer PAN set, comparing upper-cased
 * values so case differences still match. Any exception gives false, the same answer as not found.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class CommonService
    {
        public static Boolean IfExistingCustomerOfSELRADEX(string PanNo)
        {
            try
            {

                using (CommonEntities entities = new CommonEntities())
                {
                    var results = entities.selradex_uvw_customer_pan.Where(u => u.PANNo.ToUpper() == PanNo.ToUpper());
                    return results.Count() > 0;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
