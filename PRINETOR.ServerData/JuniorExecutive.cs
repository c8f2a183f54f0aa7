/*
 * Pairs a junior's ID and name with IsExist, a flag stored with each entry rather than computed
 * here.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class JuniorExecutive
    {
        public long JuniorID { get; set; }
        public string Junior { get; set; }
        public bool IsExist { get; set; }
    }
}
