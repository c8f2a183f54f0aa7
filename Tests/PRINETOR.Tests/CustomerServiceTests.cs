/*
 * Exercises CustomerService against a shared hierarchy of depots and employees: saving, finding by
 * name, uniqueness, moving and re-ledgering a customer, soft delete and location reset; listing
 * active customers through the employees and depots above them; and the log of hold changes. The
 * Chain and the two locations are built once and kept in static fields, because xUnit makes a new
 * test class instance per test while the Database fixture, and so every customer saved here, is
 * shared by all tests of the class. The Save and Holds helpers keep the calls short and turn hold
 * rows into comparable strings.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class CustomerServiceTests : IClassFixture<Database>
    {
        /// <summary>
        /// Static so the seed runs only on the first constructor call; later instances reuse the
        /// same rows.
        /// </summary>
        private static Chain chain;
        private static evsaro_location_master mapusa, ponda;
        private readonly Chain c;

        public CustomerServiceTests(Database db)
        {
            if (chain == null)
            {
                chain = new Chain();
                var north = DistrictService.Save(chain.DepotA.StateID.Value, "North Goa");
                mapusa = LocationService.Save(chain.DepotA.StateID.Value, north.ID, "Mapusa");
                ponda = LocationService.Save(chain.DepotA.StateID.Value, north.ID, "Ponda");
            }
            c = chain;
        }

        /// <summary>
        /// Saves an active customer with a 50000 credit limit, no hold and no ledgers. The phone is
        /// "97" plus the name's length, so "Agro One" gets "978", and customers with names of equal
        /// length share a phone.
        /// </summary>
        private evsaro_customer_master Save(string name, evsaro_inventory_master depot, evsaro_location_master at, evsaro_employee_master junior)
        {
            return CustomerService.Save(name, "97" + name.Length, at.Name, depot.ID, at.ID, junior.ID, 50000m, false, null, null, new Dictionary<string, string>());
        }

        private static string[] Names(List<evsaro_customer_master> list)
        {
            return list.Select(x => x.Name).ToArray();
        }

        /// <summary>
        /// Lists one string per hold row in insert order as CanHoldOrder:reason:user, so a release
        /// by user 9 with no reason reads "False::9".
        /// </summary>
        private static string[] Holds(long customerId)
        {
            using (var db = new ServerEntities())
            {
                return db.evsaro_customer_onhold.Where(h => h.CustomerID == customerId).OrderBy(h => h.ID).ToList()
                    .Select(h => h.CanHoldOrder + ":" + h.OnHoldReason + ":" + h.UserID).ToArray();
            }
        }

        [Fact]
        public void Customers_are_saved_found_listed_and_updated()
        {
            // Two ledgers are given as type-to-name pairs, and both come back active.
            var krishi = CustomerService.Save("Krishi Kendra", "9701", "Mapusa", c.DepotA.ID, mapusa.ID, c.Jai.ID, 50000m, false, null, null,
                new Dictionary<string, string> { { "Sundry Debtors", "Krishi Kendra Dr" }, { "Sales", "Krishi Kendra Sales" } });
            var beej = Save("Beej Bhandar", c.DepotB, ponda, c.Jeet);
            Assert.Equal("Goa", krishi.evsaro_location_master.evsaro_district_master.evsaro_state_master.Name);
            Assert.Equal(new[] { true, true }, CustomerService.GetById(krishi.ID).evsaro_customer_ledger_master.Select(l => l.IsActive));
            // Name lookup ignores case and returns null for an unknown name.
            Assert.Equal(krishi.ID, CustomerService.GetByName("KRISHI KENDRA").ID);
            Assert.Null(CustomerService.GetByName("Nobody"));

            // IsUnique compares names without case and skips the customer whose ID is passed, so
            // on edit a customer keeps its own name but cannot take another's.
            Assert.False(CustomerService.IsUnique(null, "beej bhandar"));
            Assert.True(CustomerService.IsUnique(beej.ID, "Beej Bhandar"));
            Assert.False(CustomerService.IsUnique(krishi.ID, "Beej Bhandar"));
            Assert.Contains("Beej Bhandar", Names(CustomerService.GetAllActiveByInventory(c.DepotB.ID)));
            Assert.DoesNotContain("Krishi Kendra", Names(CustomerService.GetAllActiveByLocation(ponda.ID)));

            // The details update moves the customer and replaces its ledgers.
            var moved = CustomerService.SaveOrUpdate(krishi.ID, "Krishi Kendra Ponda", "9709", "Ponda", c.DepotB.ID, ponda.ID, c.Jaya.ID, false, null, null,
                new Dictionary<string, string> { { "Sales", "KKP Sales" } }, 1);
            Assert.Equal("Krishi Kendra Ponda", moved.Name);
            Assert.Equal(new[] { "Sales=KKP Sales" }, CustomerService.GetById(krishi.ID).evsaro_customer_ledger_master.Select(l => l.TypeName + "=" + l.Name));
            Assert.Contains("Krishi Kendra Ponda", Names(CustomerService.GetAllActiveByLocation(ponda.ID)));
            // An unknown ID returns null instead of creating a customer.
            Assert.Null(CustomerService.SaveOrUpdate(999, "X", "1", "", c.DepotA.ID, mapusa.ID, c.Jai.ID, false, null, null, new Dictionary<string, string>(), 1));

            // Delete and restore toggle; the location is cleared on its own.
            new ServerEntities().Database.ExecuteSqlCommand("UPDATE evsaro_customer_master SET Latitude = {0}, Longitude = {1}", 15.59m, 73.81m);
            // The raw update has set coordinates on every customer, so the next check shows
            // ResetLocation clears only the customer given.
            Assert.Null(CustomerService.ResetLocation(krishi.ID).Latitude);
            Assert.Equal(15.59m, CustomerService.GetById(beej.ID).Latitude);
            // DeleteOrRestore flips IsActive on each call: the first call hides the customer from
            // GetAllActive but not from GetAll, the second brings it back, and unknown IDs give
            // null.
            Assert.False(CustomerService.DeleteOrRestore(beej.ID).IsActive);
            Assert.DoesNotContain("Beej Bhandar", Names(CustomerService.GetAllActive()));
            Assert.Contains("Beej Bhandar", Names(CustomerService.GetAll()));
            Assert.True(CustomerService.DeleteOrRestore(beej.ID).IsActive);
            Assert.Null(CustomerService.DeleteOrRestore(999));
            Assert.Null(CustomerService.ResetLocation(999));
        }

        [Fact]
        public void Customers_are_listed_by_the_employees_above_them()
        {
            // Each customer's junior places it under one branch of the chain. The shut customer is
            // made inactive, so no employee query returns it.
            Save("Agro One", c.DepotA, mapusa, c.Jai);
            Save("Agro Two", c.DepotB, mapusa, c.Jaya);
            Save("Agro Three", c.DepotB, ponda, c.Jeet);
            var shut = Save("Agro Shut", c.DepotA, mapusa, c.Jai);
            CustomerService.DeleteOrRestore(shut.ID);

            // Other tests of this class save customers into the same database, so results are
            // narrowed to this test's Agro names.
            var agro = new System.Func<List<evsaro_customer_master>, string[]>(l => Names(l).Where(n => n.StartsWith("Agro")).ToArray());
            // The first argument changes with the kind of employee given. The top employee covers
            // customers in both depots, the two juniors match their own customers, and the field
            // employee here has none.
            Assert.Equal(new[] { "Agro One", "Agro Two" }, agro(CustomerService.GetAllActiveByEmployees(1, new[] { c.Anil.ID })));
            Assert.Equal(new[] { "Agro Three" }, agro(CustomerService.GetAllActiveByEmployees(2, new[] { c.Seema.ID })));
            Assert.Equal(new[] { "Agro One", "Agro Three" }, agro(CustomerService.GetAllActiveByEmployees(3, new[] { c.Jai.ID, c.Jeet.ID })));
            Assert.Empty(CustomerService.GetAllActiveByEmployees(4, new[] { c.Farid.ID }));

            // By inventory too, down to the field staff (two of Jai's give one customer).
            Assert.Equal(new[] { "Agro Two" }, agro(CustomerService.GetAllActiveByEmployeesAndInventory(c.DepotB.ID, 1, new[] { c.Anil.ID })));
            Assert.Equal(new[] { "Agro One" }, agro(CustomerService.GetAllActiveByEmployeesAndInventory(c.DepotA.ID, 4, new[] { c.Farid.ID, c.Fatima.ID })));
            Assert.Empty(CustomerService.GetAllActiveByEmployeesAndInventory(c.DepotA.ID, 4, new[] { c.Firoz.ID }));
        }

        [Fact]
        public void Holding_and_releasing_orders_records_each_change()
        {
            // A hold given at creation sets the customer's last reason and date but writes no hold
            // row, as the empty Holds check at the end shows.
            var held = CustomerService.Save("Hold Traders", "9790", "Mapusa", c.DepotA.ID, mapusa.ID, c.Jai.ID, null, true, "Others", "Dispute", new Dictionary<string, string>());
            Assert.Equal("Others: Dispute", held.LastOnHoldReason);
            Assert.NotNull(held.LastOnHoldDate);

            var cust = Save("Seasonal Seeds", c.DepotA, mapusa, c.Jai);
            // Each change of hold state or reason adds one row with the acting user. An Others
            // reason is stored with its detail joined after a colon.
            Assert.Equal("Late payment", CustomerService.SaveOrUpdate(cust.ID, true, "Late payment", null, 7).LastOnHoldReason);
            CustomerService.SaveOrUpdate(cust.ID, true, "Late payment", null, 7);           // same reason: no new row
            var others = CustomerService.SaveOrUpdate(cust.ID, true, "Others", "Cheque bounced", 8);
            Assert.Equal("Others: Cheque bounced", others.LastOnHoldReason);
            // Release sets CanHoldOrder to false and stamps the release date.
            var released = CustomerService.SaveOrUpdate(cust.ID, false, null, null, 9);
            Assert.False(released.CanHoldOrder.Value);
            Assert.NotNull(released.LastOnHoldReleaseDate);
            CustomerService.SaveOrUpdate(cust.ID, false, null, null, 9);                    // still released: no new row
            // The details update holds the same way.
            CustomerService.SaveOrUpdate(cust.ID, "Seasonal Seeds", "9791", "Mapusa", c.DepotA.ID, mapusa.ID, c.Jai.ID, true, "Stock dispute", null, new Dictionary<string, string>(), 10);

            // Six calls leave four rows: the repeated hold and the repeated release add none, and
            // the details update adds the last row with user 10.
            Assert.Equal(new[] { "True:Late payment:7", "True:Others: Cheque bounced:8", "False::9", "True:Stock dispute:10" }, Holds(cust.ID));
            Assert.Empty(Holds(held.ID));
            // Holding an unknown customer returns null.
            Assert.Null(CustomerService.SaveOrUpdate(999, true, "Late payment", null, 7));
        }
    }
}
