/*
 * Holds one ledger row for a customer: CustomerID is a required key to the customer navigation,
 * and the row also reaches a ledger type. IsActive is a plain bool, so it starts false.
 */
namespace PRINETOR.ServerData
{
    public partial class evsaro_customer_ledger_master
    {
        public long ID { get; set; }
        public long CustomerID { get; set; }
        public string Name { get; set; }
        public string TypeName { get; set; }
        public bool IsActive { get; set; }
    
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
        public virtual evsaro_ledger_type_master evsaro_ledger_type_master { get; set; }
    }
}
