/*
 * Holds one customer's credit limit row: the current limit is text while the proposed limit is a
 * nullable decimal, and ID and VerifierID may be null, unlike CustomerID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class cms_uvw_customer_creditlimit
    {
        public Nullable<long> ID { get; set; }
        public long CustomerID { get; set; }
        public string Name { get; set; }
        public string CurrentCreditLimit { get; set; }
        public Nullable<decimal> ProposedLimit { get; set; }
        public Nullable<long> VerifierID { get; set; }
        public int StatusId { get; set; }
    }
}
