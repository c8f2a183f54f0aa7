/*
 * One captioned value for a nullable date; OrderIndex gives a sort position for the Caption and
 * Value pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_activity_detail_Result
    {
        public Nullable<System.DateTime> Date { get; set; }
        public int OrderIndex { get; set; }
        public string Caption { get; set; }
        public string Value { get; set; }
    }
}
