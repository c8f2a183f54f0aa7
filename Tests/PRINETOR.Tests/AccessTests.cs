/*
 * Exercises the menu, role, user privilege, message and tracker services against the database
 * supplied by the Database fixture. The first test seeds modules by raw SQL and saves menus under
 * them. It then builds a role with menu access, replaces that access, and creates an employee
 * whose own access is looked up by user and menu name. The other tests round-trip messages and
 * read the tracker's last-update text per form caption. Every test shares the fixture's database,
 * so the count of privilege rows expects no other test to have written that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class AccessTests : IClassFixture<Database>
    {
        [Fact]
        public void Menus_roles_and_user_privileges_are_stored_and_found()
        {
            // Modules come with the installation, not from the code.
            using (var db = new ServerEntities())
            {
                // The modules are inserted in the order Track, Plan, Old. The assertions below
                // show that the menus saved with module 1, 2 and 3 land under Track, Plan and Old.
                db.Database.ExecuteSqlCommand("INSERT INTO evsaro_module_master (ModuleName, IsActive) VALUES ({0}, {1})", "Track", true);
                db.Database.ExecuteSqlCommand("INSERT INTO evsaro_module_master (ModuleName, IsActive) VALUES ({0}, {1})", "Plan", true);
                // Old is inactive, so its Archive menu serves to test what the active listings
                // leave out.
                db.Database.ExecuteSqlCommand("INSERT INTO evsaro_module_master (ModuleName, IsActive) VALUES ({0}, {1})", "Old", false);
            }
            // Four menus are saved: two under Track, one under Plan and one under the inactive Old
            // module. Null is accepted in the nullable flag arguments.
            var orders = MenuService.Save(1, "Orders", 1, true, true, false, true, true);
            var billing = MenuService.Save(1, "Billing", 1, true, null, null, null, true);
            var budget = MenuService.Save(2, "Budget", 1, true, true, true, true, true);
            MenuService.Save(3, "Archive", 1, null, null, null, null, true);
            Assert.True(orders.IsActive);
            // Track's active menus come back in save order. The module name match is
            // case-sensitive, since the lowercase "track" finds nothing.
            Assert.Equal(new[] { "Orders", "Billing" }, MenuService.GetAllActiveByModule("Track").Select(m => m.Name));
            Assert.Equal("Plan", MenuService.GetAllActiveByModule("Plan").Single().evsaro_module_master.ModuleName);
            Assert.Empty(MenuService.GetAllActiveByModule("Old"));
            Assert.Empty(MenuService.GetAllActiveByModule("track"));
            // The count is three, not four; Archive, the menu under the inactive module, is not
            // among them.
            Assert.Equal(3, MenuService.GetAllActive().Count);

            // The role starts with access to Orders and Billing. Each privilege row reaches its
            // menu and module through navigation properties, and the rows are sorted so their
            // stored order does not matter.
            var role = RoleService.Save("Dispatcher", 2, new List<MenuAccess>
            {
                new MenuAccess { MenuID = orders.ID, IsAdd = true, IsView = true },
                new MenuAccess { MenuID = billing.ID, IsView = true }
            });
            Assert.Equal(new[] { "Billing:Track:True", "Orders:Track:True" },
                role.evsaro_role_menu_priviledge.Select(p => p.evsaro_menu_master.Name + ":" + p.evsaro_menu_master.evsaro_module_master.ModuleName + ":" + p.IsView).OrderBy(s => s));

            // The update replaces the privileges of the role.
            Assert.Equal("Planner", RoleService.SaveOrUpdate(role.ID, "Planner", 1, new List<MenuAccess> { new MenuAccess { MenuID = budget.ID, IsEdit = true } }).Role);
            // The role is read back fresh after SaveOrUpdate. It is renamed to Planner, has access
            // type 1 and holds only the Budget privilege.
            var saved = RoleService.GetById(role.ID);
            Assert.Equal(new[] { "Planner" }, RoleService.GetAllActive().Select(r => r.Role));
            Assert.Equal(1, saved.AccessType);
            Assert.Equal(new[] { "Budget:True" }, saved.evsaro_role_menu_priviledge.Select(p => p.evsaro_menu_master.Name + ":" + p.IsEdit));
            // An unknown role id gives null instead of creating a role.
            Assert.Null(RoleService.SaveOrUpdate(999, "Nobody", 1, new List<MenuAccess>()));
            // A separate context counts the stored rows. The two earlier privileges were removed
            // from the table, not just from the role, which leaves one row.
            using (var db = new ServerEntities())
                Assert.Equal(1, db.evsaro_role_menu_priviledge.Count());

            // The employee gets its own menu access list, apart from any role. UserID is nullable,
            // so the lookups below rely on Save having created a user.
            var ravi = EmployeeService.Save("Ravi", "9811111111", "ravi@x", false, false, false, 3, "ravi", "pw", 2, new long[0], null,
                new List<MenuAccess> { new MenuAccess { MenuID = orders.ID, IsView = true }, new MenuAccess { MenuID = budget.ID, IsAdd = true } });
            // GetUnique looks up a privilege by user id and menu name. Budget was granted with add
            // only, so IsView is false. Billing was never granted to Ravi and user 999 does not
            // exist, so both of those lookups give null.
            var right = PriviledgeService.GetUnique(ravi.UserID.Value, "Budget");
            Assert.Equal(budget.ID, right.MenuID);
            Assert.True(right.IsAdd);
            Assert.False(right.IsView);
            Assert.Null(PriviledgeService.GetUnique(ravi.UserID.Value, "Billing"));
            Assert.Null(PriviledgeService.GetUnique(999, "Budget"));
        }

        [Fact]
        public void Messages_are_saved_and_read_back()
        {
            // Messages are saved with and without publish and expiry dates. The nullable dates
            // round-trip unchanged, and an unknown id gives null.
            var notice = MessageService.Save(1, DateTime.Today, DateTime.Today.AddDays(7), "Stock", "New stock has arrived");
            var plain = MessageService.Save(2, null, null, "Holiday", "Closed on Friday");
            Assert.Equal("New stock has arrived", MessageService.GetById(notice.ID).Content);
            Assert.Equal(DateTime.Today.AddDays(7), MessageService.GetById(notice.ID).ExpiryDate);
            Assert.Null(MessageService.GetById(plain.ID).PublishDate);
            Assert.Null(MessageService.GetById(999));
        }

        [Fact]
        public void The_tracker_gives_the_last_update_of_a_form()
        {
            // The first Budget row is backdated three days by SQL. That makes the second Budget
            // save the latest one, and it must be the row that is reported.
            var first = TrackerService.Save("Budget");
            TrackerService.Save("Rolling indent");
            using (var db = new ServerEntities())
                db.Database.ExecuteSqlCommand("UPDATE splan_track_master SET LastUpdateDate = {0} WHERE ID = {1}", DateTime.Today.AddDays(-3), first.ID);
            var last = TrackerService.Save("Budget");
            // The last update comes back as text in a 12-hour format with AM/PM. A caption with no
            // tracker rows gives "not defined".
            Assert.Equal(last.LastUpdateDate.Value.ToString("dd/MM/yyyy hh:mm:ss tt"), TrackerService.GetLastUpdateByCaption("Budget"));
            Assert.Equal("not defined", TrackerService.GetLastUpdateByCaption("Sales target"));
        }
    }
}
