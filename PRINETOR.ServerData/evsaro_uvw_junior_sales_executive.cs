/*
 * Has the same group incharge, senior and junior columns as evsaro_uvw_fieldstaff_executive but no
 * field staff level; each level is a name, ID and mobile number.
 */
namespace PRINETOR.ServerData
{
    public partial class evsaro_uvw_junior_sales_executive
    {
        public string GroupIncharge { get; set; }
        public long GroupInchargeID { get; set; }
        public string GroupInchargeMobileNo { get; set; }
        public string Senior { get; set; }
        public long SeniorID { get; set; }
        public string SeniorMobileNo { get; set; }
        public string Junior { get; set; }
        public long JuniorID { get; set; }
        public string JuniorMobileNo { get; set; }
    }
}
