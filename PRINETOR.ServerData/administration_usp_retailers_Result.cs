/*
 * Carries one retailer result row as eight strings: the group incharge, senior, junior and
 * customer, then the retailer with its PIN code, mobile number and a date.
 */
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class administration_usp_retailers_Result
    {
        public string GroupIncharge { get; set; }

        
        public string Senior { get; set; }

        
        public string Junior { get; set; }

        
        public string Customer { get; set; }

        
        public string Retailer { get; set; }

        
        public string PinCode { get; set; }

        
        public string MobileNo { get; set; }

        
        /// <summary>
        /// Date is a string, so sorting or comparing it as a date needs parsing first.
        /// </summary>
        public string Date { get; set; }

        
     }
}
