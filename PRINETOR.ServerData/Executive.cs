/*
 * Identifies an executive by ID, name and mobile number; Type is a plain int code with no meaning
 * defined here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class Executive
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public int Type { get; set; }
    }
}
