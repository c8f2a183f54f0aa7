/*
 * Carries one farmer contact row. Every member except the long ID is a string, including Date and
 * InterestedToBuyOurProduct, so callers must parse them before treating them as dates or flags.
 */
namespace PRINETOR.ServerData
{
    public partial class splan_usp_farmer_outreach_Result
    {
        public long ID { get; set; }
        public string EmployeeName { get; set; }
        public string Date { get; set; }
        public string FarmerName { get; set; }
        public string Location { get; set; }
        public string Pincode { get; set; }
        public string MobileNo { get; set; }
        public string CustomerType { get; set; }
        public string InterestedToBuyOurProduct { get; set; }
        public string PurposeOfVisit { get; set; }
        public string Crop { get; set; }
        public string Product { get; set; }
        public string Remarks { get; set; }
    }
}
