/*
 * Names a ledger type with a suffix and an active flag, and holds the customer ledger rows of that
 * type in a set the constructor starts empty.
 */
namespace PRINETOR.ServerData
{
    using System.Collections.Generic;
    
    public partial class evsaro_ledger_type_master
    {
        public evsaro_ledger_type_master()
        {
            this.evsaro_customer_ledger_master = new HashSet<evsaro_customer_ledger_master>();
        }
    
        public string Name { get; set; }
        public string Suffix { get; set; }
        public bool IsActive { get; set; }
    
        public virtual ICollection<evsaro_customer_ledger_master> evsaro_customer_ledger_master { get; set; }
    }
}
