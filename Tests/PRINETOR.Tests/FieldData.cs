using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Rows that come from outside the code (field app, masters kept elsewhere), written directly.
    /// </summary>
    static class FieldData
    {
        /// <summary>An active employee of the type (1 group incharge ... 4 field staff) under the parent.</summary>
        public static long Employee(string name, int type, long? parent = null)
        {
            Database.Sql("INSERT INTO evsaro_employee_master (Name, MobileNo, EmployeeTypeID, IsActive) VALUES ({0}, {1}, {2}, 1)", name, "98" + name.Length, type);
            long id = new ServerEntities().evsaro_employee_master.Max(e => e.ID);
            if (parent.HasValue)
                Database.Sql("INSERT INTO evsaro_employee_hierarchy (ParentID, ChildID) VALUES ({0}, {1})", parent.Value, id);
            return id;
        }

        /// <summary>Product 1 'Swarna' of crop (subcategory) 'Paddy', customer 1 'Agro Mart', its retailer 1 'Village Store'.</summary>
        public static void Masters()
        {
            Database.Sql("INSERT INTO evsaro_product_subcategory_master (Name, IsActive) VALUES ('Paddy', 1)");
            Database.Sql("INSERT INTO evsaro_product_master (Name, GroupName, SubcategoryID, IsActive) VALUES ('Swarna', 'Rice', 1, 1)");
            Database.Sql("INSERT INTO evsaro_customer_master (Name, IsActive) VALUES ('Agro Mart', 1)");
            Database.Sql("INSERT INTO evsaro_retailer_master (Name, CustomerID, IsActive) VALUES ('Village Store', 1, 1)");
        }
    }
}
