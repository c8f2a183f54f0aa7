/*
 * Pairs a long ID with a PAN number string, nothing more.
 */
namespace PRINETOR.ServerData
{
    public partial class selradex_uvw_customer_pan
    {
        public long ID { get; set; }
        public string PANNo { get; set; }
    }
}
