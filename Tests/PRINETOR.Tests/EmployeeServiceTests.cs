/*
 * Exercises EmployeeService against one database: creating and updating employees with their user
 * record, menus, inventories and managers, logging in by credential, name uniqueness, device-id
 * reset and soft deletion. The constructor seeds two depots, a module row and two menus only once,
 * guarded by the static depotA, because xUnit runs the constructor before every test. Managers
 * reads the hierarchy rows straight from evsaro_employee_hierarchy. Rows that no service writes
 * are inserted with raw SQL.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class EmployeeServiceTests : IClassFixture<Database>
    {
        private static evsaro_inventory_master depotA, depotB;
        private static evsaro_menu_master orders, approval;

        public EmployeeServiceTests(Database db)
        {
            // Static fields outlive each test instance, so the first constructor seeds and the
            // rest return. Without this guard the depots and menus would be saved again for every
            // test.
            if (depotA != null) return;
            var goa = StateService.Save("GA", "Goa");
            depotA = InventoryService.Save("Depot A", 1, goa.ID, "Panaji", "Ravi", "9800", null, null, null, null, null, null, null, null);
            depotB = InventoryService.Save("Depot B", 1, goa.ID, "Margao", "Lata", "9801", null, null, null, null, null, null, null, null);
            // Modules are fixed rows of the installation; no service writes them.
            new ServerEntities().Database.ExecuteSqlCommand("INSERT INTO evsaro_module_master (ModuleName, IsActive) VALUES ({0}, 1)", "Sales");
            // The login test later reads the module name "Sales" back through this menu, which
            // ties the menu to the module row inserted just above.
            orders = MenuService.Save(1, "Order Entry", 1, true, true, true, true, true);
            approval = MenuService.Save(1, "Order Approval", 1, true, true, true, true, true);
        }

        private static List<MenuAccess> Menus(params evsaro_menu_master[] menus)
        {
            // Only the orders menu gets IsView, while every menu gets IsAdd. So Fanny, who is
            // given both menus, can view Order Entry but not Order Approval, and
            // GetAllByMenuActive below depends on that.
            return menus.Select(m => new MenuAccess { MenuID = m.ID, IsView = m == orders, IsAdd = true }).ToList();
        }

        private static string[] Managers(long id)
        {
            using (var db = new ServerEntities())
            {
                // Each hierarchy row links a child to one parent, and the names are sorted so the
                // asserts do not depend on row order.
                return db.evsaro_employee_hierarchy.Where(h => h.ChildID == id).Select(h => h.evsaro_employee_master_parent.Name).OrderBy(n => n).ToArray();
            }
        }

        [Fact]
        public void An_employee_is_saved_and_changed_with_user_menus_inventories_and_manager()
        {
            var anil = EmployeeService.Save("Anil", "9811", "anil@mail", true, false, true, 1, "anil", "pw", 2, new[] { depotA.ID }, null, Menus(orders));
            var sunil = EmployeeService.Save("Sunil", "9812", "sunil@mail", false, true, false, 2, "sunil", "pw", 2,
                new[] { depotA.ID, depotB.ID }, anil.ID, Menus(orders, approval));

            Assert.Equal((int)SS.Utils.UserType.SubUser, sunil.evsaro_user_master.UserTypeID);
            Assert.Equal(new[] { "Depot A", "Depot B" }, sunil.evsaro_employee_inventory.Select(i => i.evsaro_inventory_master.Name).OrderBy(n => n));
            Assert.Equal(new[] { "Order Approval", "Order Entry" }, sunil.evsaro_user_master.evsaro_user_menu_priviledge.Select(p => p.evsaro_menu_master.Name).OrderBy(n => n));
            // Anil is saved with the self flag, so his only hierarchy row names himself.
            Assert.Equal(new[] { "Anil" }, Managers(anil.ID));   // self account
            // Sunil is saved without the self flag, so his only manager row is Anil.
            Assert.Equal(new[] { "Anil" }, Managers(sunil.ID));

            var bina = EmployeeService.Save("Bina", "9813", "bina@mail", false, false, false, 1, "bina", "pw", 2, new[] { depotB.ID }, null, Menus());
            // The update changes every field: the name, the login and password, access type 1,
            // depot B only, manager Bina, the approval menu only, and the self flag, which is now
            // true.
            var changed = EmployeeService.SaveOrUpdate(sunil.ID, "Sunil Rao", "9822", "rao@mail", true, false, true, 2, "srao", "new", 1,
                new[] { depotB.ID }, bina.ID, Menus(approval));
            Assert.Equal("Sunil Rao", changed.Name);

            var back = EmployeeService.GetById(sunil.ID);
            Assert.Equal(new[] { "srao", "new" }, new[] { back.evsaro_user_master.LoginID, back.evsaro_user_master.Password });
            Assert.Equal(1, back.evsaro_user_master.AccessType);
            // Inventories and menus are replaced, not merged: two depots become one, and two menus
            // become one.
            Assert.Equal(new[] { "Depot B" }, back.evsaro_employee_inventory.Select(i => i.evsaro_inventory_master.Name));
            Assert.Equal(new[] { "Order Approval" }, back.evsaro_user_master.evsaro_user_menu_priviledge.Select(p => p.evsaro_menu_master.Name));
            // The old Anil row is gone. Bina comes from the new manager, and Sunil Rao comes from
            // the self flag that is now set.
            Assert.Equal(new[] { "Bina", "Sunil Rao" }, Managers(sunil.ID));

            // An ID with no employee behind it makes SaveOrUpdate return null instead of creating
            // one.
            Assert.Null(EmployeeService.SaveOrUpdate(999, "Nobody", "1", "n@mail", false, false, false, 2, "n", "n", 2, new long[0], null, Menus()));
        }

        [Fact]
        public void Only_admin_and_sub_users_log_in_with_their_menus_and_inventories()
        {
            EmployeeService.Save("Jai", "9831", "jai@mail", false, false, false, 3, "jai", "secret", 2, new[] { depotB.ID }, null, Menus(orders));
            var role = RoleService.Save("Head office", 1, Menus(approval));
            var db = new ServerEntities().Database;
            // The administrator and the field-app accounts are set up outside these services.
            db.ExecuteSqlCommand("INSERT INTO evsaro_user_master (Name, LoginID, Password, UserTypeID, AccessType, RoleID, IsActive) VALUES ({0}, {1}, {2}, 1, 1, {3}, 1)", "Admin", "admin", "root", role.ID);
            db.ExecuteSqlCommand("INSERT INTO evsaro_user_master (Name, LoginID, Password, UserTypeID, AccessType, IsActive) VALUES ({0}, {1}, {2}, NULL, 2, 1)", "Tablet", "tab", "tab");

            var jai = EmployeeService.GetByCredential("jai", "secret");
            // Jai's menus come from his own privilege rows, and his inventory comes through his
            // employee record.
            Assert.Equal("Sales", jai.evsaro_user_menu_priviledge.Single().evsaro_menu_master.evsaro_module_master.ModuleName);
            Assert.Equal("Depot B", jai.evsaro_employee_master.Single().evsaro_employee_inventory.Single().evsaro_inventory_master.Name);

            var admin = EmployeeService.GetByCredential("admin", "root");
            Assert.Equal("Sales", admin.evsaro_role_master.evsaro_role_menu_priviledge.Single().evsaro_menu_master.evsaro_module_master.ModuleName);
            Assert.Empty(admin.evsaro_employee_master);

            // The password comparison is case-sensitive: SECRET fails where secret passed.
            Assert.Null(EmployeeService.GetByCredential("jai", "SECRET"));
            // The tablet row, with a NULL user type and access type 2, cannot log in even with the
            // right password.
            Assert.Null(EmployeeService.GetByCredential("tab", "tab"));
        }

        [Fact]
        public void Names_are_unique_and_deleted_employees_leave_the_active_lists()
        {
            var farid = EmployeeService.Save("Farid", "9841", "f@mail", false, false, false, 4, "farid", "pw", 2, new[] { depotA.ID }, null, Menus(orders));
            var fanny = EmployeeService.Save("Fanny", "9842", "fa@mail", false, false, false, 4, "fanny", "pw", 2, new[] { depotA.ID }, null, Menus(orders, approval));
            // Name comparisons ignore case. Passing an employee's own ID leaves that employee out
            // of the check, so Farid may keep his name but Fanny may not take it.
            Assert.False(EmployeeService.IsUnique(null, "FARID"));
            Assert.True(EmployeeService.IsUnique(farid.ID, "Farid"));
            Assert.False(EmployeeService.IsUnique(fanny.ID, "farid"));
            Assert.True(EmployeeService.IsUnique(null, "Firoz"));

            // Only users who may view the active menu are listed.
            Assert.Contains("Fanny", EmployeeService.GetAllByMenuActive("Order Entry").Select(e => e.Name));
            Assert.DoesNotContain("Fanny", EmployeeService.GetAllByMenuActive("Order Approval").Select(e => e.Name));

            var db = new ServerEntities().Database;
            // Every user row gets the same device id, so the reset can be seen to touch only
            // Farid's row.
            db.ExecuteSqlCommand("UPDATE evsaro_user_master SET DeviceId = {0}", "android-1");
            Assert.True(EmployeeService.ResetDeviceId(farid.ID));
            Assert.Null(EmployeeService.GetById(farid.ID).evsaro_user_master.DeviceId);
            Assert.Equal("android-1", EmployeeService.GetById(fanny.ID).evsaro_user_master.DeviceId);

            // Delete returns the deactivated employee, or null for an unknown ID, and it also
            // deactivates the linked user record.
            Assert.False(EmployeeService.Delete(farid.ID).IsActive);
            Assert.Null(EmployeeService.Delete(999));
            Assert.False(EmployeeService.GetById(farid.ID).evsaro_user_master.IsActive);
            Assert.DoesNotContain("Farid", EmployeeService.GetAllActive().Select(e => e.Name));
            // GetAll still includes deleted employees; only the active lists drop them.
            Assert.Contains("Farid", EmployeeService.GetAll().Select(e => e.Name));
            Assert.DoesNotContain("Farid", EmployeeService.GetAllByMenuActive("Order Entry").Select(e => e.Name));

            // A field-app employee has no user record: it is deleted all the same, and no device id is reset.
            var moti = FieldData.Employee("Moti", 4);
            Assert.False(EmployeeService.ResetDeviceId(moti));
            Assert.False(EmployeeService.Delete(moti).IsActive);
        }
    }
}
