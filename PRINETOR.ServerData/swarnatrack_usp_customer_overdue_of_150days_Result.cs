/*
 * Pairs a party ledger name with a non-nullable due amount.
 */
namespace PRINETOR.ServerData
{
    public partial class swarnatrack_usp_customer_overdue_of_150days_Result
    {
        public string PartyLedgerName { get; set; }
        public decimal DueAmount { get; set; }
    }
}
