/*
 * One captioned value with an OrderIndex for sorting, like the dated detail row but without a
 * date.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_activity_summary_Result
    {
        public int OrderIndex { get; set; }
        public string Caption { get; set; }
        public string Value { get; set; }
    }
}
