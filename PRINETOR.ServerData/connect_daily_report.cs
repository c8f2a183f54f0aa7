/*
 * Entity for one employee's dated text report with an IsActive flag and a virtual link to the
 * employee record.
 */
namespace PRINETOR.ServerData
{
    using System;

    public class connect_daily_report
    {
        public long ID { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public Nullable<System.DateTime> ReportDate { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
    }
}
