/*
 * Exercises the master-data services over the shared Database fixture. Each fact creates its own
 * states, districts, locations, units, packing sizes, categories, products and inventories through
 * the services' Save methods, then checks the same rules on each. IsUnique compares names without
 * regard to case and, given an ID, skips that record. SaveOrUpdate returns null for an ID with no
 * row, and Delete and DeleteOrRestore only mark rows inactive, so GetAllActive drops them while
 * GetAll keeps them. Facts share one database, so they use distinct names or filter by the IDs
 * they created.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.Database;

namespace PRINETOR.Tests
{
    public class MastersTests : IClassFixture<Database>
    {
        /// <summary>
        /// Creates an inventory with fixed filler details, varying only the name and the state; the
        /// state decides which districts and locations the listings below return.
        /// </summary>
        private static evsaro_inventory_master Inventory(string name, long stateId)
        {
            return InventoryService.Save(name, 1, stateId, "Addr", "Contact", "9800000000", "CST", "MVAT", "ECC", "Comm", "R", "RC", "Div", "30 days");
        }

        [Fact]
        public void Districts_are_unique_listed_by_state_and_inventory_and_soft_deleted()
        {
            var goa = StateService.Save("GA", "Goa");
            var kerala = StateService.Save("KL", "Kerala");
            var north = DistrictService.Save(goa.ID, "North Goa");
            var south = DistrictService.Save(goa.ID, "South Goa");
            var kochi = DistrictService.Save(kerala.ID, "Ernakulam");
            // The returned district carries its state navigation, so the name is readable without
            // another query.
            Assert.Equal("Goa", north.evsaro_state_master.Name);

            // With no ID every district takes part in the check, and "NORTH goa" clashes with
            // "North Goa" despite the case.
            Assert.False(DistrictService.IsUnique(null, "NORTH goa"));
            // Passing north's own ID leaves it out, so its current name counts as unique.
            Assert.True(DistrictService.IsUnique(north.ID, "north goa"));
            Assert.False(DistrictService.IsUnique(north.ID, "South Goa"));
            // Renames the South Goa row in place; south.ID still points at it for the listings
            // below.
            Assert.Equal("Salcete", DistrictService.SaveOrUpdate(south.ID, goa.ID, "Salcete").Name);
            Assert.Null(DistrictService.SaveOrUpdate(999, goa.ID, "Nowhere"));

            var panaji = Inventory("Panaji depot", goa.ID);
            // The depot is in Goa, so the Kerala district is left out; the names are sorted
            // because only membership is being checked.
            Assert.Equal(new[] { "North Goa", "Salcete" }, DistrictService.GetAllActiveByInventory(panaji.ID).Select(d => d.Name).OrderBy(n => n));
            Assert.Empty(DistrictService.GetAllActiveByInventory(null));

            // Soft delete: the row stays, as GetAll shows below, but every active listing loses
            // it.
            DistrictService.Delete(north.ID);
            Assert.Equal(new[] { "Salcete" }, DistrictService.GetActiveByState(goa.ID).Select(d => d.Name));
            Assert.Equal(new[] { "Salcete" }, DistrictService.GetAllActiveByInventory(panaji.ID).Select(d => d.Name));
            Assert.DoesNotContain("North Goa", DistrictService.GetAllActive().Select(d => d.Name));
            Assert.Contains("North Goa", DistrictService.GetAll().Select(d => d.Name));
            // An ID with no row gives null instead of throwing.
            Assert.Null(DistrictService.Delete(999));
        }

        [Fact]
        public void Locations_are_listed_by_district_and_inventory_and_soft_deleted()
        {
            var state = StateService.Save("MH", "Maharashtra");
            var other = StateService.Save("KA", "Karnataka");
            var pune = DistrictService.Save(state.ID, "Pune");
            var nashik = DistrictService.Save(state.ID, "Nashik");
            var baramati = LocationService.Save(state.ID, pune.ID, "Baramati");
            var shirur = LocationService.Save(state.ID, pune.ID, "Shirur");
            LocationService.Save(state.ID, nashik.ID, "Sinnar");
            // A district and location in another state, so the inventory listing below has to
            // filter by state.
            LocationService.Save(other.ID, DistrictService.Save(other.ID, "Belagavi").ID, "Gokak");
            Assert.Equal("Pune", baramati.evsaro_district_master.Name);
            Assert.Equal("Maharashtra", baramati.evsaro_state_master.Name);

            Assert.Equal("Daund", LocationService.SaveOrUpdate(shirur.ID, state.ID, pune.ID, "Daund").Name);
            Assert.Null(LocationService.SaveOrUpdate(999, state.ID, pune.ID, "Nowhere"));
            LocationService.Delete(baramati.ID);

            // Baramati is deleted and Sinnar belongs to Nashik, so only the renamed Shirur row is
            // left.
            Assert.Equal(new[] { "Daund" }, LocationService.GetActiveByDistrict(pune.ID).Select(l => l.Name));
            var depot = Inventory("Pune depot", state.ID);
            // The depot lies in Maharashtra: Gokak in Karnataka and the deleted Baramati are
            // excluded, while Sinnar from another district of the same state is included.
            Assert.Equal(new[] { "Daund", "Sinnar" }, LocationService.GetAllActiveByInventory(depot.ID).Select(l => l.Name).OrderBy(n => n));
            Assert.DoesNotContain("Baramati", LocationService.GetAllActive().Select(l => l.Name));
            Assert.Contains("Baramati", LocationService.GetAll().Select(l => l.Name));
        }

        [Fact]
        public void Units_packing_sizes_and_product_links_keep_their_rules()
        {
            var kg = UnitService.Save("Kilogram", "kg");
            var litre = UnitService.Save("Litre", "L");
            // A clash on either the name or the short name; an Id leaves that unit out.
            Assert.False(UnitService.IsUnique(null, "Gram", "KG"));
            Assert.False(UnitService.IsUnique(null, "LITRE", "ltr"));
            Assert.True(UnitService.IsUnique(kg.ID, "Kilogram", "kg"));
            // Kilogram's own row is skipped, but "l" still clashes with Litre's short name "L".
            Assert.False(UnitService.IsUnique(kg.ID, "Kilogram", "l"));
            Assert.Equal("ltr", UnitService.SaveOrUpdate(litre.ID, "Litre", "ltr").ShortName);
            UnitService.Delete(litre.ID);
            Assert.Contains("Kilogram", UnitService.GetAllActive().Select(u => u.Name));
            Assert.DoesNotContain("Litre", UnitService.GetAllActive().Select(u => u.Name));
            Assert.Contains("Litre", UnitService.GetAll().Select(u => u.Name));

            // The second argument is the units per case, as the update below shows by raising it
            // from 1 to 2.
            var one = PackingSizeService.Save("1 kg", 10, 10m, kg.ID);
            var half = PackingSizeService.Save("500 g", 20, 10m, kg.ID);
            var ten = PackingSizeService.Save("10 kg", 1, 10m, kg.ID);
            Assert.Equal("Kilogram", one.evsaro_unit_master.Name);
            // Looks the packing size up by its label text.
            Assert.Equal(half.ID, PackingSizeService.GetByPackingSize("500 g").ID);
            Assert.Equal(2, PackingSizeService.SaveOrUpdate(ten.ID, "10 kg", 2, 20m, kg.ID).UnitPerCase);
            Assert.Null(PackingSizeService.SaveOrUpdate(999, "x", 1, 1m, kg.ID));

            var seeds = ProductCategoryService.Save("Vegetable seeds");
            var sub = ProductSubCategoryService.Save(seeds.ID, "Tomato");
            // The MRP list creates one product–packing-size link per entry, each with its own MRP.
            var tomato = ProductService.Save(seeds.ID, sub.ID, "Tomato T1", 1, 0, "Hybrid", "G1", "", 0, new List<PackingSizeMRP>
            {
                new PackingSizeMRP { PackingSizeID = one.ID, MRP = 900m },
                new PackingSizeMRP { PackingSizeID = ten.ID, MRP = 8500m, RollingIndentAccessibility = true }
            });
            var chilli = ProductService.Save(seeds.ID, sub.ID, "Chilli C1", 1, 0, "Hybrid", "G1", "", 0, new List<PackingSizeMRP> { new PackingSizeMRP { PackingSizeID = half.ID, MRP = 450m } });
            Assert.Equal(8500m, ProductPackingSizeService.GetByProductIDAndPackingSizeID(tomato.ID, ten.ID).MRP);
            // No link exists between Chilli and 10 kg, so the lookup gives null.
            Assert.Null(ProductPackingSizeService.GetByProductIDAndPackingSizeID(chilli.ID, ten.ID));

            // A link is active while its product and its packing size are.
            PackingSizeService.Delete(ten.ID);
            // DeleteOrRestore toggles IsActive; on an active product this first call deactivates
            // it.
            ProductService.DeleteOrRestore(chilli.ID);
            Assert.DoesNotContain("10 kg", PackingSizeService.GetAllActive().Select(p => p.PackingSize));
            // The 10 kg size was just deleted, so only Tomato's 1 kg link is listed.
            Assert.Equal(new[] { "1 kg" }, PackingSizeService.GetAllActiveByProductID(tomato.ID).Select(p => p.PackingSize));
            // Restricts the link listings to this fact's products, since other facts add links to
            // the same database.
            var mine = new[] { tomato.ID, chilli.ID };
            // Tomato/10 kg drops out because its size is inactive, and Chilli/500 g because its
            // product is.
            Assert.Equal(new[] { "Tomato T1/1 kg" }, ProductPackingSizeService.GetAllActive().Where(l => mine.Contains(l.ProductID.Value)).Select(l => l.evsaro_product_master.Name + "/" + l.evsaro_packingsize_master.PackingSize));
            // GetAll still returns all three links, the inactive ones included.
            Assert.Equal(3, ProductPackingSizeService.GetAll().Count(l => mine.Contains(l.ProductID.Value)));
        }

        [Fact]
        public void Categories_and_subcategories_are_unique_listed_and_soft_deleted()
        {
            var seeds = ProductCategoryService.Save("Seeds");
            var crop = ProductCategoryService.Save("Crop protection");
            var tools = ProductCategoryService.Save("Tools");
            Assert.False(ProductCategoryService.IsUnique(null, "SEEDS"));
            Assert.True(ProductCategoryService.IsUnique(seeds.ID, "seeds"));
            // Even with seeds' own ID skipped, "tools" still clashes with the Tools category.
            Assert.False(ProductCategoryService.IsUnique(seeds.ID, "tools"));
            Assert.Equal("Implements", ProductCategoryService.SaveOrUpdate(tools.ID, "Implements").Name);
            ProductCategoryService.Delete(tools.ID);
            Assert.DoesNotContain("Implements", ProductCategoryService.GetAllActive().Select(c => c.Name));
            Assert.Contains("Implements", ProductCategoryService.GetAll().Select(c => c.Name));

            var paddy = ProductSubCategoryService.Save(seeds.ID, "Paddy");
            var maize = ProductSubCategoryService.Save(seeds.ID, "Maize");
            var fungicide = ProductSubCategoryService.Save(crop.ID, "Fungicide");
            Assert.False(ProductSubCategoryService.IsUnique(null, "PADDY"));
            Assert.True(ProductSubCategoryService.IsUnique(paddy.ID, "paddy"));
            Assert.False(ProductSubCategoryService.IsUnique(paddy.ID, "maize"));
            Assert.Equal("Corn", ProductSubCategoryService.SaveOrUpdate(maize.ID, seeds.ID, "Corn").Name);
            Assert.Null(ProductSubCategoryService.SaveOrUpdate(999, seeds.ID, "x"));
            ProductSubCategoryService.Delete(fungicide.ID);
            // Asserted unsorted, so the service must put Corn before Paddy although Paddy was
            // saved first.
            Assert.Equal(new[] { "Corn", "Paddy" }, ProductSubCategoryService.GetAllActiveByCategory(seeds.ID).Select(s => s.Name));
            // Crop protection's only subcategory was deleted, so nothing active remains.
            Assert.Empty(ProductSubCategoryService.GetAllActiveByCategory(crop.ID));
            Assert.Contains("Corn/Seeds", ProductSubCategoryService.GetAllActive().Select(s => s.Name + "/" + s.evsaro_product_category_master.Name));
        }

        [Fact]
        public void Products_are_saved_updated_with_their_log_and_listed_by_categories()
        {
            var unit = UnitService.Save("Packet", "pkt");
            var small = PackingSizeService.Save("250 g", 40, 10m, unit.ID);
            var big = PackingSizeService.Save("5 kg", 2, 10m, unit.ID);
            var seeds = ProductCategoryService.Save("Field seeds");
            var chem = ProductCategoryService.Save("Herbicides");
            var other = ProductCategoryService.Save("Fertilisers");
            var sub = ProductSubCategoryService.Save(seeds.ID, "Wheat");
            var earlier = FinancialYearService.Save("01/04/2020", "31/03/2021", "2020-2021", "20-21");
            var later = FinancialYearService.Save("01/04/2021", "31/03/2022", "2021-2022", "21-22");

            // The tenth argument is a financial-year ID that the product log records, as the log
            // check below shows.
            var wheat = ProductService.Save(seeds.ID, sub.ID, "Wheat W1", 1, 0, "Variety", "Rabi", "Bold grain", earlier.ID,
                new List<PackingSizeMRP> { new PackingSizeMRP { PackingSizeID = small.ID, MRP = 120m }, new PackingSizeMRP { PackingSizeID = big.ID, MRP = 2200m } });
            var weedout = ProductService.Save(chem.ID, sub.ID, "Weedout", 2, 0, "Chemical", "Herb", "", earlier.ID,
                new List<PackingSizeMRP> { new PackingSizeMRP { PackingSizeID = small.ID, MRP = 300m } });
            ProductService.Save(other.ID, sub.ID, "Urea", 2, 0, "Chemical", "Fert", "", earlier.ID, new List<PackingSizeMRP>());
            // The links created from the MRP list are reachable from the returned product.
            Assert.Equal(new[] { 120m, 2200m }, wheat.evsaro_product_packingsize.Select(p => p.MRP.Value).OrderBy(m => m));
            Assert.False(ProductService.IsUnique(null, "WHEAT w1"));
            Assert.True(ProductService.IsUnique(wheat.ID, "wheat W1"));
            Assert.False(ProductService.IsUnique(wheat.ID, "weedout"));

            // A new group closes the open log row at the year before the new one; the sizes are replaced.
            var updated = ProductService.SaveOrUpdate(wheat.ID, seeds.ID, sub.ID, "Wheat W1", 1, 0, "Variety", "Rabi premium", "", later.ID,
                new List<PackingSizeMRP> { new PackingSizeMRP { PackingSizeID = big.ID, MRP = 2400m } });
            Assert.Equal("Rabi premium", updated.GroupName);
            // The update replaces the links rather than adding to them: the 250 g link is gone and
            // 5 kg carries the new MRP.
            Assert.Equal(new[] { "5 kg=2400" }, ProductService.GetById(wheat.ID).evsaro_product_packingsize.Select(p => p.evsaro_packingsize_master.PackingSize + "=" + p.MRP.Value.ToString("0")));
            using (var db = new ServerEntities())
            {
                var log = db.evsaro_product_master_log.Where(l => l.ProductID == wheat.ID).OrderBy(l => l.ID).ToList();
                Assert.Equal(new[] { "Rabi", "Rabi premium" }, log.Select(l => l.GroupName));
                // Saving under the later year closed the first log row with EffectiveTo set to the
                // earlier year, while the new row stays open with null.
                Assert.Equal(new long?[] { earlier.ID, null }, log.Select(l => l.EffectiveTo));
            }
            Assert.Null(ProductService.SaveOrUpdate(999, seeds.ID, sub.ID, "x", 1, 0, "", "", "", later.ID, new List<PackingSizeMRP>()));

            Assert.Equal("/images/w1.png", ProductService.SaveOrUpdateImagePath(wheat.ID, "/images/w1.png").DefaultImage);
            Assert.Equal("/videos/w1.mp4", ProductService.SaveOrUpdateVideoPath(wheat.ID, "/videos/w1.mp4").DefaultVideo);
            Assert.Null(ProductService.SaveOrUpdateImagePath(999, "/x.png"));
            Assert.Equal("/images/w1.png", ProductService.GetByName("Wheat W1").DefaultImage);

            // The first call deactivates Weedout and returns the product with IsActive false.
            Assert.False(ProductService.DeleteOrRestore(weedout.ID).IsActive);
            long[] ids = { seeds.ID, chem.ID };
            // Urea's category is not in the list, while inactive Weedout appears because this
            // listing is unfiltered. The expected order is the reverse of the saving order.
            Assert.Equal(new[] { "Weedout", "Wheat W1" }, ProductService.GetAllByCategoryIds(ids).Select(p => p.Name));
            Assert.Equal(new[] { "Wheat W1" }, ProductService.GetAllActiveByCategoryIds(ids).Select(p => p.Name));
            Assert.Equal(new[] { "Weedout" }, ProductService.GetAllByCategory(chem.ID).Select(p => p.Name));
            Assert.Empty(ProductService.GetAllActiveByCategory(chem.ID));
            // A second call on the same product restores it.
            Assert.True(ProductService.DeleteOrRestore(weedout.ID).IsActive);
            Assert.Equal(new[] { "Weedout" }, ProductService.GetAllActiveByCategoryIds(new[] { chem.ID }).Select(p => p.Name));
        }

        [Fact]
        public void Inventories_are_unique_soft_deleted_and_listed_by_employee()
        {
            var state = StateService.Save("TN", "Tamil Nadu");
            var chennai = Inventory("Chennai depot", state.ID);
            var madurai = Inventory("Madurai depot", state.ID);
            var salem = Inventory("Salem depot", state.ID);
            Assert.False(InventoryService.IsUnique(null, "CHENNAI DEPOT"));
            Assert.True(InventoryService.IsUnique(chennai.ID, "chennai depot"));
            Assert.False(InventoryService.IsUnique(chennai.ID, "salem depot"));
            // The renamed row takes empty strings for its other details; only Name is checked.
            Assert.Equal("Madurai", InventoryService.SaveOrUpdate(madurai.ID, "Madurai", 1, state.ID, "", "", "", "", "", "", "", "", "", "", "").Name);
            Assert.Null(InventoryService.SaveOrUpdate(999, "x", 1, state.ID, "", "", "", "", "", "", "", "", "", "", ""));

            // The inventory ID array links the employee to those depots; both employees share
            // Madurai.
            var ravi = EmployeeService.Save("Ravi", "9811111111", "ravi@x", false, false, false, 3, "ravi", "pw", 2,
                new[] { chennai.ID, madurai.ID }, null, new List<MenuAccess>());
            EmployeeService.Save("Sunil", "9822222222", "sunil@x", false, false, false, 3, "sunil", "pw", 2,
                new[] { madurai.ID }, null, new List<MenuAccess>());
            InventoryService.Delete(chennai.ID);

            // Chennai is deleted, leaving Madurai as the only active depot linked to ravi.
            Assert.Equal(new[] { "Madurai" }, InventoryService.GetAllActiveByEmployeeId(ravi.ID).Select(i => i.Name));
            // With a null employee the result still leaves out Salem depot, which no employee is
            // linked to, so the listing goes through employee links.
            Assert.Equal(new[] { "Madurai" }, InventoryService.GetAllActiveByEmployeeId(null).Select(i => i.Name));
            Assert.DoesNotContain("Chennai depot", InventoryService.GetAllActive().Select(i => i.Name));
            Assert.Contains("Chennai depot", InventoryService.GetAll().Select(i => i.Name));
        }

        [Fact]
        public void Configuration_ledger_and_employee_types_are_read()
        {
            // Rows go in by raw SQL through the fixture's Sql helper, one active and one inactive.
            Sql("INSERT INTO evsaro_configuration_master (InventoryID, [KEY], [VALUE], IsActive) VALUES ({0}, {1}, {2}, {3})", 1, "MailServer", "mail.example.org", true);
            Sql("INSERT INTO evsaro_configuration_master (InventoryID, [KEY], [VALUE], IsActive) VALUES ({0}, {1}, {2}, {3})", 1, "OldKey", "x", false);
            Assert.Equal("mail.example.org", ConfigurationService.GetValueByKey("MailServer"));
            // A missing key gives an empty string, not null.
            Assert.Equal("", ConfigurationService.GetValueByKey("NoSuchKey"));
            Assert.Equal(new[] { "MailServer" }, ConfigurationService.GetAllActive().Select(c => c.KEY));
            Assert.Equal(2, ConfigurationService.GetAll().Count);

            Sql("INSERT INTO evsaro_ledger_type_master (Name, Suffix, IsActive) VALUES ({0}, {1}, {2})", "Sundry Debtors", "SD", true);
            Sql("INSERT INTO evsaro_ledger_type_master (Name, Suffix, IsActive) VALUES ({0}, {1}, {2})", "Advance", "ADV", true);
            Sql("INSERT INTO evsaro_ledger_type_master (Name, Suffix, IsActive) VALUES ({0}, {1}, {2})", "Closed", "CL", false);
            // Expected in insertion order, not by name, and without the inactive Closed row.
            Assert.Equal(new[] { "Sundry Debtors", "Advance" }, LedgerService.GetAllActive().Select(l => l.Name));
            Assert.Equal(3, LedgerService.GetAll().Count);

            Sql("UPDATE evsaro_employee_type SET IsActive = 0 WHERE ID = 4");
            // Employee type 4 is switched off directly, so the active list shrinks to the
            // remaining IDs.
            Assert.Equal(new[] { 1, 2, 3 }, EmployeeTypeService.GetAllActive().Select(t => t.ID));
        }
    }
}
