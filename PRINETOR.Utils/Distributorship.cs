namespace SS.Utils
{
    /// <summary>
    /// Values shared by the distributorship application services.
    /// </summary>
    public static class Distributorship
    {
        /// <summary>
        /// StatusId of cms_distributorship_header: an application is submitted, then either
        /// rejected or sent for approval, and finally approved.
        /// </summary>
        public enum Status
        {
            Submitted = 1,
            Rejected = 2,
            PendingForApproval = 3,
            Approved = 4
        }
    }
}
