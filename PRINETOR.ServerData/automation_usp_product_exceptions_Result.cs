/*
 * Carries one product exception row as three strings, setting a product beside its Application and
 * Tally values.
 */
using System.ComponentModel.DataAnnotations;
namespace PRINETOR.ServerData
{
    public partial class automation_usp_product_exceptions_Result
    {
        public string Product { get; set; }

        
        public string Application { get; set; }

        
        public string Tally { get; set; }

        
     }
}
