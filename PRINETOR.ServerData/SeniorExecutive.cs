using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    /// <summary>
    /// Pairs a senior's ID and name with an IsExist flag; the same shape as the junior entry.
    /// </summary>
    public class SeniorExecutive
    {
        public long SeniorID { get; set; }
        public string Senior { get; set; }
        public bool IsExist { get; set; }
    }
}
