/*
 * Carries one result row of four text columns, naming field staff alongside a group incharge, a
 * senior and a junior.
 */
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class administration_usp_employees_Result
    {
        public string GroupIncharge { get; set; }

        
        public string Senior { get; set; }

        
        public string Junior { get; set; }

        
        public string FieldStaff { get; set; }

        
     }
}
