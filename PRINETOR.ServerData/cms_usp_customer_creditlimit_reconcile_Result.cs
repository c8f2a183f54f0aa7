/*
 * Carries one credit limit reconciliation row: an ID, a customer with its group incharge, senior
 * and junior, and the approved limit, TallyCreditLimit and Difference.
 */
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class cms_usp_customer_creditlimit_reconcile_Result
    {
        public long ID { get; set; }

        public string Customer { get; set; }
        
        public string GroupIncharge { get; set; }
        
        public string Senior { get; set; }
        
        public string Junior { get; set; }

        /// <summary>
        /// The limits and Difference are strings. This class does no arithmetic, so recomputing or
        /// sorting by them needs parsing first.
        /// </summary>
        public string ApprovedCreditLimit { get; set; }
        public string TallyCreditLimit { get; set; }

        public string Difference { get; set; }
        
    }
}
