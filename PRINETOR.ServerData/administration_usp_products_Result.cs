/*
 * Carries one product result row as six strings: category, product, packing size, group name, type
 * name and an active flag.
 */
using System.ComponentModel.DataAnnotations;

namespace PRINETOR.ServerData
{
    public partial class administration_usp_products_Result
    {
        public string Category { get; set; }

        
        public string Product { get; set; }

        
        public string PackingSize { get; set; }

        
        public string GroupName { get; set; }

        
        public string TypeName { get; set; }

        
        /// <summary>
        /// IsActive is text, not bool, so any test on it is a string comparison.
        /// </summary>
        public string IsActive { get; set; }

        
     }
}
