/*
 * Holds one company row recorded under a distributorship header, with key products, approximate
 * turnover, sales team size and mode of work.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_distributorship_companies_in_area
    {
        public long ID { get; set; }
        public Nullable<long> DistributorshipID { get; set; }
        public string CompanyName { get; set; }
        public string KeyProducts { get; set; }
        public Nullable<decimal> ApproxTurnover { get; set; }
        public Nullable<int> SalesTeamSize { get; set; }
        public string ModeOfWork { get; set; }
    
        /// <summary>
        /// Back-reference to the owning header. The header lists such rows in its
        /// cms_distributorship_companies_in_area collection, and DistributorshipID is the nullable
        /// key beside it.
        /// </summary>
        public virtual cms_distributorship_header cms_distributorship_header { get; set; }
    }
}
