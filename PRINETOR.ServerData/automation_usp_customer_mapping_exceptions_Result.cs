/*
 * Carries one customer mapping exception row as six strings: customer, junior, senior, the UniSoft
 * and Tally values, and FaultFlag.
 */
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class automation_usp_customer_mapping_exceptions_Result
    {
        public string Customer { get; set; }

        
        public string Junior { get; set; }

        
        public string Senior { get; set; }

        
        public string UniSoft { get; set; }

        
        public string Tally { get; set; }

        
        /// <summary>
        /// FaultFlag is text, not bool, so any check on it compares strings.
        /// </summary>
        public string FaultFlag { get; set; }

        
     }
}
