/*
 * Flat row with four staff levels, from group incharge through senior and junior to field staff,
 * each given as a name, non-nullable long ID and mobile number; it has no constructor or
 * navigation properties.
 */
namespace PRINETOR.ServerData
{
    public partial class evsaro_uvw_fieldstaff_executive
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
        public string FieldStaff { get; set; }
        public long FieldStaffID { get; set; }
        public string FieldStaffMobileNo { get; set; }
    }
}
