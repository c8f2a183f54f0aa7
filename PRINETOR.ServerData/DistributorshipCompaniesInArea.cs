/*
 * Holds one row about another company active in an area: its name, key products, approximate
 * turnover, sales team size and mode of work.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class DistributorshipCompaniesInArea
    {
        public string Company { get; set; }
        public string KeyProducts { get; set; }
        public decimal ApproxTurnover { get; set; }
        public int SalesTeamSize { get; set; }
        public string ModeOfWork { get; set; }
    }
}
