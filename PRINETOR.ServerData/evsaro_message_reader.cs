/*
 * Records that an employee read a message, linking both by nullable keys and storing the read
 * time, which may be null.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_message_reader
    {
        public long ID { get; set; }
        public Nullable<long> MessageID { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public Nullable<System.DateTime> ReadDate { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_message_master evsaro_message_master { get; set; }
    }
}
