/*
 * Carries one visit row as text apart from the long ID. The date and the two "has any" answers are
 * strings, not DateTime or bool.
 */
namespace PRINETOR.ServerData
{
    public partial class splan_usp_channel_partner_visit_Result
    {
        public long ID { get; set; }
        public string EmployeeName { get; set; }
        public string Date { get; set; }
        public string ChannelPartnerType { get; set; }
        public string Name { get; set; }
        public string PurposeOfVisit { get; set; }
        public string HasAnyOrderCollected { get; set; }
        public string HasAnyPaymentCollected { get; set; }
    }
}
