/*
 * Carries one result row of four text columns, naming a customer alongside a group incharge, a
 * senior and a junior.
 */
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class administration_usp_customers_Result
    {
        public string GroupIncharge { get; set; }

        
        public string Senior { get; set; }

        
        public string Junior { get; set; }

        
        public string Customer { get; set; }

        
     }
}
