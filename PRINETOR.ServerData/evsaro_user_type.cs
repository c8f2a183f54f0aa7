/*
 * Holds a user type label with an int ID and active flag.
 */
namespace PRINETOR.ServerData
{
    public partial class evsaro_user_type
    {
        public int ID { get; set; }
        public string UserType { get; set; }
        public bool IsActive { get; set; }
    }
}
