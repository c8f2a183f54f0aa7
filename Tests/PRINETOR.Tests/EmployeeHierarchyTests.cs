/*
 * Builds one shared two-branch sales chain and checks how EmployeeService filters active employees
 * by level, by the caller's place in the chain, by inventory and by customer. Chain saves depots
 * and then employees from the top down, because each Save needs its manager's ID. It then deletes
 * one field staff, so every query must leave out an inactive employee. The test class keeps one
 * Chain in a static field because xUnit builds a new instance for every test, and every assertion
 * pins the exact order through Names.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Two sales chains saved through EmployeeService: Anil > Sunil > Jai, Jaya > field staff and
    /// Bina > Seema > Jeet > Firoz; Gone is a deleted field staff under Jeet. Depot A holds Anil,
    /// Sunil, Jai and Farid, depot B the rest.
    /// </summary>
    internal class Chain
    {
        public evsaro_inventory_master DepotA, DepotB;
        public evsaro_employee_master Anil, Bina, Sunil, Seema, Jai, Jaya, Jeet, Farid, Fatima, Fanny, Firoz, Gone;

        public Chain()
        {
            var goa = StateService.Save("GA", "Goa");
            DepotA = InventoryService.Save("Depot A", 1, goa.ID, "Panaji", "Ravi", "9800", null, null, null, null, null, null, null, null);
            DepotB = InventoryService.Save("Depot B", 1, goa.ID, "Margao", "Lata", "9801", null, null, null, null, null, null, null, null);
            // Anil has a self account: his own hierarchy row must not show him at another level.
            Anil = Save("Anil", 1, DepotA, null, true);
            Bina = Save("Bina", 1, DepotB, null);
            Sunil = Save("Sunil", 2, DepotA, Anil);
            Seema = Save("Seema", 2, DepotB, Bina);
            Jai = Save("Jai", 3, DepotA, Sunil);
            Jaya = Save("Jaya", 3, DepotB, Sunil);
            Jeet = Save("Jeet", 3, DepotB, Seema);
            Farid = Save("Farid", 4, DepotA, Jai);
            Fatima = Save("Fatima", 4, DepotB, Jai);
            Fanny = Save("Fanny", 4, DepotB, Jaya);
            Firoz = Save("Firoz", 4, DepotB, Jeet);
            Gone = Save("Gone", 4, DepotB, Jeet);
            // Gone is saved and then deleted at once. Without the delete, Gone would appear in the
            // level 4 list and in Seema's branch below.
            EmployeeService.Delete(Gone.ID);
        }

        private static evsaro_employee_master Save(string name, int type, evsaro_inventory_master depot, evsaro_employee_master manager, bool self = false)
        {
            // The phone is "98" plus the name length, so Anil gets "984". The login is the
            // lower-cased name, and no menus are given, so these employees carry only an inventory
            // and a manager.
            return EmployeeService.Save(name, "98" + name.Length, name + "@mail", self, false, false, type, name.ToLower(), "pw", 2,
                new[] { depot.ID }, manager == null ? (long?)null : manager.ID, new List<MenuAccess>());
        }
    }

    public class EmployeeHierarchyTests : IClassFixture<Database>
    {
        private static Chain chain;
        private readonly Chain c;

        public EmployeeHierarchyTests(Database db)
        {
            // The null-coalescing assignment builds Chain in the first test only, and later tests
            // reuse the same rows, so no test here may change them.
            c = chain ?? (chain = new Chain());
        }

        private static string[] Names(List<Executive> list)
        {
            // Assert.Equal on arrays compares element by element, so each expected list also fixes
            // the order the service returns.
            return list.Select(e => e.Name).ToArray();
        }

        [Fact]
        public void Executives_by_level_come_from_the_active_chain()
        {
            // Each level lists names alphabetically, as Seema before Sunil shows. Level 4 has four
            // names because Gone is deleted, and level 5 has no one.
            Assert.Equal(new[] { "Anil", "Bina" }, Names(EmployeeService.GetAllActiveByEmployeeTypeId(1)));
            Assert.Equal(new[] { "Seema", "Sunil" }, Names(EmployeeService.GetAllActiveByEmployeeTypeId(2)));
            Assert.Equal(new[] { "Jai", "Jaya", "Jeet" }, Names(EmployeeService.GetAllActiveByEmployeeTypeId(3)));
            Assert.Equal(new[] { "Fanny", "Farid", "Fatima", "Firoz" }, Names(EmployeeService.GetAllActiveByEmployeeTypeId(4)));
            Assert.Empty(EmployeeService.GetAllActiveByEmployeeTypeId(5));
        }

        [Fact]
        public void A_representative_sees_only_the_chain_under_them()
        {
            // Administrator: everyone at the level.
            Assert.Equal(new[] { "Jai", "Jaya", "Jeet" }, Names(EmployeeService.GetAllActiveByEmployeeId(3, 1, null, null)));
            // Group incharge, senior, junior and field staff each see their own branch.
            Assert.Equal(new[] { "Anil" }, Names(EmployeeService.GetAllActiveByEmployeeId(1, 2, 1, c.Anil.ID)));
            // From level 1, Anil reaches both Jai and Jaya through Sunil, but not Jeet, who sits
            // in Bina's branch.
            Assert.Equal(new[] { "Jai", "Jaya" }, Names(EmployeeService.GetAllActiveByEmployeeId(3, 2, 1, c.Anil.ID)));
            Assert.Equal(new[] { "Sunil" }, Names(EmployeeService.GetAllActiveByEmployeeId(2, 2, 2, c.Sunil.ID)));
            // Sunil's field staff come through two juniors, Farid and Fatima under Jai and Fanny
            // under Jaya, and they are returned sorted.
            Assert.Equal(new[] { "Fanny", "Farid", "Fatima" }, Names(EmployeeService.GetAllActiveByEmployeeId(4, 2, 2, c.Sunil.ID)));
            Assert.Equal(new[] { "Farid", "Fatima" }, Names(EmployeeService.GetAllActiveByEmployeeId(4, 2, 3, c.Jai.ID)));
            Assert.Equal(new[] { "Firoz" }, Names(EmployeeService.GetAllActiveByEmployeeId(4, 2, 4, c.Firoz.ID)));
            // Nothing above one's own level, and nothing without a logged-in employee.
            Assert.Empty(EmployeeService.GetAllActiveByEmployeeId(2, 2, 3, c.Jai.ID));
            Assert.Empty(EmployeeService.GetAllActiveByEmployeeId(3, 2, 1, null));

            // The same, kept to the employees of one inventory.
            Assert.Equal(new[] { "Farid" }, Names(EmployeeService.GetAllActiveByEmployeeAndInventory(c.DepotA.ID, 4, 1, null, null)));
            // Sunil's three field staff narrow to the two in depot B, because Farid is in depot A.
            Assert.Equal(new[] { "Fanny", "Fatima" }, Names(EmployeeService.GetAllActiveByEmployeeAndInventory(c.DepotB.ID, 4, 2, 2, c.Sunil.ID)));
            Assert.Equal(new[] { "Jaya" }, Names(EmployeeService.GetAllActiveByEmployeeAndInventory(c.DepotB.ID, 3, 2, 1, c.Anil.ID)));
        }

        [Fact]
        public void Chain_of_a_customer_a_senior_and_a_junior()
        {
            var district = DistrictService.Save(c.DepotA.StateID.Value, "North Goa");
            var mapusa = LocationService.Save(c.DepotA.StateID.Value, district.ID, "Mapusa");
            var krishi = CustomerService.Save("Krishi Kendra", "9700", "Mapusa", c.DepotA.ID, mapusa.ID, c.Jaya.ID, null, false, null, null, new Dictionary<string, string>());

            var ofCustomer = EmployeeService.GetAllActiveByCustomer(krishi.ID);
            // The chain runs upward from the customer's employee, Jaya, to Sunil and then Anil,
            // with Type falling 3, 2, 1. An unknown customer gives an empty list, not null.
            Assert.Equal(new[] { "Jaya", "Sunil", "Anil" }, Names(ofCustomer));
            Assert.Equal(new[] { 3, 2, 1 }, ofCustomer.Select(e => e.Type));
            Assert.Empty(EmployeeService.GetAllActiveByCustomer(999));

            // The senior comes first, then the juniors, then the field staff. Seema's list has no
            // Gone because the deleted employee is left out.
            Assert.Equal(new[] { "Sunil", "Jai", "Jaya", "Farid", "Fatima", "Fanny" }, Names(EmployeeService.GetAllJuniorFieldStaffBySenior(c.Sunil.ID)));
            Assert.Equal(new[] { "Seema", "Jeet", "Firoz" }, Names(EmployeeService.GetAllJuniorFieldStaffBySenior(c.Seema.ID)));

            var above = EmployeeService.GetEmployeeHierarchyByJunior(c.Jeet.ID);
            // Jeet's row gives his level 1 and level 2 managers. Seema is herself level 2 and has
            // no junior row, so the lookup returns null.
            Assert.Equal(new[] { "Bina", "Seema" }, new[] { above.GroupIncharge, above.Senior });
            Assert.Null(EmployeeService.GetEmployeeHierarchyByJunior(c.Seema.ID));
        }
    }
}
