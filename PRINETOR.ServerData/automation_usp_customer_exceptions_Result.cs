/*
 * Carries one customer exception row as four strings, setting a customer ledger beside its
 * Inventory, Application and Tally values.
 */
using System.ComponentModel.DataAnnotations;
namespace PRINETOR.ServerData
{
    public partial class automation_usp_customer_exceptions_Result
    {
        public string CustomerLedger { get; set; }

        
        public string Inventory { get; set; }

        
        public string Application { get; set; }

        
        public string Tally { get; set; }

        
     }
}
