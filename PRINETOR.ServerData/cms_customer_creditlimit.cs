/*
 * Holds one credit limit change request for a customer, with the requested change and proposed
 * figures, the requester's and verifier's justification, time and ID, the approved limit and a
 * status.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class cms_customer_creditlimit
    {
        public long ID { get; set; }
        /// <summary>
        /// CustomerID and the evsaro_customer_master navigation both refer to the customer. Nothing
        /// here keeps the two in step.
        /// </summary>
        public Nullable<long> CustomerID { get; set; }
        public string ChangeRequired { get; set; }
        /// <summary>
        /// AmountOfChnage, ProposedLimit and ApprovedLimit are set independently. None is computed
        /// from another in this class.
        /// </summary>
        public Nullable<decimal> AmountOfChnage { get; set; }
        public Nullable<decimal> ProposedLimit { get; set; }
        public Nullable<decimal> ProposedBusinessPlan { get; set; }
        public string RequesterJustification { get; set; }
        public Nullable<System.DateTime> RequestedOn { get; set; }
        public Nullable<long> RequesterID { get; set; }
        public Nullable<decimal> ApprovedLimit { get; set; }
        public string VerifierJustification { get; set; }
        public Nullable<System.DateTime> VerifiedOn { get; set; }
        public Nullable<long> VerifierID { get; set; }
        /// <summary>
        /// StatusId is a plain nullable setter. No code here orders the request and verify steps.
        /// </summary>
        public Nullable<int> StatusId { get; set; }
    
        public virtual evsaro_customer_master evsaro_customer_master { get; set; }
    }
}
