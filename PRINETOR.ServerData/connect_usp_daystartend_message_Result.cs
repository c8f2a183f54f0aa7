/*
 * Row naming an employee with mobile number and a nullable SMS count; EmployeeID is nullable while
 * ID is not.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_daystartend_message_Result
    {
        public long ID { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public Nullable<int> SMSCount { get; set; }
    }
}
