/*
 * Holds personal, physical, banking and release details for an employee in a separate row. The row
 * is keyed by a nullable EmployeeID that links back to evsaro_employee_master.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_employee_extend
    {
        /// <summary>
        /// Personal and payroll details kept apart from evsaro_employee_master, which holds them
        /// as a collection, so one employee can have several rows.
        /// </summary>
        public long ID { get; set; }
        public Nullable<long> EmployeeID { get; set; }
        public string FathersName { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
        /// <summary>
        /// Age is a string kept beside DateOfBirth. Nothing here computes one from the other, so
        /// the two can disagree unless the writing code sets both.
        /// </summary>
        public string Age { get; set; }
        /// <summary>
        /// SexID and CasteID are int, while the blood group, marital status, religion and
        /// nationality keys are long. Code that joins them to their lookups must match each type.
        /// </summary>
        public Nullable<int> SexID { get; set; }
        public Nullable<int> CasteID { get; set; }
        public Nullable<long> BloodGroupID { get; set; }
        public Nullable<long> MaritalStatusID { get; set; }
        public Nullable<long> ReligionID { get; set; }
        public Nullable<long> NationalityID { get; set; }
        public Nullable<decimal> Height { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public string CorrespondenceAddress { get; set; }
        public string PermanentAddress { get; set; }
        public Nullable<int> PaymentModeID { get; set; }
        public string BankACNo { get; set; }
        public string PANCardNo { get; set; }
        public string Remarks { get; set; }
        public Nullable<System.DateTime> JoiningDate { get; set; }
        public Nullable<System.DateTime> ReleaseDate { get; set; }
        public Nullable<int> ReleaseTypeID { get; set; }
    
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
    }
}
