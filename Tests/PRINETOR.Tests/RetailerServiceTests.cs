/*
 * Takes RetailerService through a retailer's whole life against a fresh Database fixture. First a
 * state, district, locations, two depots, an employee and two customers are saved, since every
 * retailer refers to a customer, an employee, a state and a district. Assertions then cover the
 * active lists by customer, depot and location, and the mobile number check. They also cover
 * update, location reset and soft delete. Each step runs on the data left by the steps before it,
 * so the order of the steps matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class RetailerServiceTests : IClassFixture<Database>
    {
        /// <summary>
        /// Names keeps the order the service returns, so each assertion also fixes that order; the
        /// lists here come back sorted by name.
        /// </summary>
        private static string[] Names(List<evsaro_retailer_master> list)
        {
            return list.Select(r => r.Name).ToArray();
        }

        [Fact]
        public void Retailers_are_saved_listed_by_their_customer_updated_and_deleted()
        {
            var goa = StateService.Save("GA", "Goa");
            var north = DistrictService.Save(goa.ID, "North Goa");
            var mapusa = LocationService.Save(goa.ID, north.ID, "Mapusa");
            var ponda = LocationService.Save(goa.ID, north.ID, "Ponda");
            var depotA = InventoryService.Save("Depot A", 1, goa.ID, "Panaji", "Ravi", "9800", null, null, null, null, null, null, null, null);
            var depotB = InventoryService.Save("Depot B", 1, goa.ID, "Margao", "Lata", "9801", null, null, null, null, null, null, null, null);
            var farid = EmployeeService.Save("Farid", "9841", "f@mail", false, false, false, 4, "farid", "pw", 2, new[] { depotA.ID }, null, new List<MenuAccess>());
            var krishi = CustomerService.Save("Krishi Kendra", "9701", "Mapusa", depotA.ID, mapusa.ID, farid.ID, null, false, null, null, new Dictionary<string, string>());
            var beej = CustomerService.Save("Beej Bhandar", "9702", "Ponda", depotB.ID, ponda.ID, farid.ID, null, false, null, null, new Dictionary<string, string>());

            // Only Sai Agro gets a date (today) as its last argument; the other two are saved with
            // null.
            var shop = RetailerService.Save("Sai Agro", "9901", "Market Rd", "403507", "Temple", "Shop 4", krishi.ID, farid.ID, goa.ID, north.ID, DateTime.Today);
            var mart = RetailerService.Save("Green Mart", "9902", "Bus Stand", "403507", "Church", "Shop 9", krishi.ID, farid.ID, goa.ID, north.ID, null);
            var farm = RetailerService.Save("Farm Needs", "9903", "Station Rd", "403401", "", "Shop 1", beej.ID, farid.ID, goa.ID, north.ID, null);
            Assert.True(shop.IsActive);
            Assert.Null(shop.Latitude);

            Assert.Equal(new[] { "Green Mart", "Sai Agro" }, Names(RetailerService.GetAllActiveByCustomer(krishi.ID)));
            // Farm Needs is listed under Depot B, which is the depot of its customer, Beej
            // Bhandar.
            Assert.Equal(new[] { "Farm Needs" }, Names(RetailerService.GetAllActiveByInventory(depotB.ID)));
            // Both Mapusa retailers belong to Krishi Kendra, whose location is Mapusa.
            Assert.Equal(new[] { "Green Mart", "Sai Agro" }, Names(RetailerService.GetAllActiveByLocation(mapusa.ID)));
            // GetAll returns retailers with their customer loaded, so the customer's name can be
            // read from the result.
            Assert.Equal("Beej Bhandar", RetailerService.GetAll().Single(r => r.ID == farm.ID).evsaro_customer_master.Name);

            // Mobile numbers are unique; the retailer itself is left out.
            Assert.False(RetailerService.IsUnique(null, "9901"));
            // Passing a retailer's own ID leaves that retailer out of the check. Passing Green
            // Mart's ID still counts Sai Agro's 9901.
            Assert.True(RetailerService.IsUnique(shop.ID, "9901"));
            Assert.False(RetailerService.IsUnique(mart.ID, "9901"));

            // Moving Green Mart to Beej Bhandar puts it in the Ponda list, because that list
            // follows the customer's location.
            var moved = RetailerService.SaveOrUpdate(mart.ID, "Green Mart Ponda", "9912", "Bazar", "403401", "Church", "Shop 9", beej.ID, farid.ID, goa.ID, north.ID, DateTime.Today);
            Assert.Equal("Green Mart Ponda", moved.Name);
            Assert.Equal(new[] { "Farm Needs", "Green Mart Ponda" }, Names(RetailerService.GetAllActiveByLocation(ponda.ID)));
            // SaveOrUpdate returns null for an ID that does not exist.
            Assert.Null(RetailerService.SaveOrUpdate(999, "X", "1", "", "", "", "", beej.ID, farid.ID, goa.ID, north.ID, null));

            // This sets coordinates on all three retailers, so the next lines can show that
            // ResetLocation clears only the retailer it is given.
            new ServerEntities().Database.ExecuteSqlCommand("UPDATE evsaro_retailer_master SET Latitude = {0}, Longitude = {1}", 15.4m, 74.0m);
            Assert.Null(RetailerService.ResetLocation(shop.ID).Longitude);
            Assert.Equal(15.4m, RetailerService.GetById(farm.ID).Latitude);
            // ResetLocation returns null for an ID that does not exist.
            Assert.Null(RetailerService.ResetLocation(999));

            // A deleted retailer leaves the active lists but keeps its mobile number.
            Assert.False(RetailerService.Delete(farm.ID).IsActive);
            // Farm Needs is still counted by GetAll and still blocks 9903, but it no longer
            // appears in the active lists.
            Assert.Equal(new[] { "Green Mart Ponda" }, Names(RetailerService.GetAllActiveByCustomer(beej.ID)));
            Assert.Equal(new[] { "Green Mart Ponda", "Sai Agro" }, Names(RetailerService.GetAllActive()));
            Assert.Equal(3, RetailerService.GetAll().Count);
            Assert.False(RetailerService.IsUnique(null, "9903"));
            // Delete returns null for an ID that does not exist.
            Assert.Null(RetailerService.Delete(999));
        }
    }
}
