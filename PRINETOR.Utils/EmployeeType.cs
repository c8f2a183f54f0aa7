namespace SS.Utils
{
    /// <summary>
    /// EmployeeTypeID of evsaro_employee_master, from the top of the sales hierarchy down. The
    /// distributorship screens use the long names, the employee screens (as SSEnums) the short
    /// ones; both spellings carry the same values.
    /// </summary>
    public enum EmployeeType
    {
        GroupIncharge = 1,
        SeniorSalesRepresentative = 2,
        Senior = 2,
        JuniorSalesRepresentative = 3,
        Junior = 3,
        FieldStaff = 4
    }

    /// <summary>
    /// Access level of a logged-in user: an administrator sees everything, a representative only
    /// the part of the hierarchy under them.
    /// </summary>
    public enum UserAccessType
    {
        Administrator = 1,
        Representative = 2
    }

    /// <summary>
    /// UserTypeID of evsaro_user_master (rows of evsaro_user_type).
    /// </summary>
    public enum UserType
    {
        Admin = 1,
        SubUser = 2
    }
}
