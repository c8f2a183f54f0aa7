/*
 * Manages retailer records. It lists them filtered by active flag, customer, inventory or
 * location, and it looks them up by ID, checks a mobile number for uniqueness, inserts, updates,
 * resets location and soft-deletes. Each method opens and disposes its own ServerEntities context
 * and returns materialized entities. Only GetAll and GetAllActive load the related customer, and
 * the other results come without it. IsUnique is meant to run before Save and SaveOrUpdate, which
 * store the mobile number without checking it, and all errors are swallowed into an empty list,
 * null or false.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class RetailerService
    {
        public static List<evsaro_retailer_master> GetAll()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Inactive retailers are included, and the customer is loaded eagerly so it
                    // can be read after the context is disposed.
                    return se.evsaro_retailer_master.Include("evsaro_customer_master").OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_retailer_master>();
            }
        }
        public static List<evsaro_retailer_master> GetAllActive()
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    return se.evsaro_retailer_master.Include("evsaro_customer_master").Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_retailer_master>();
            }
        }
        public static List<evsaro_retailer_master> GetAllActiveByCustomer(long? CustomerId)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Filters directly on the retailer's own CustomerID and does not load the
                    // customer into the results.
                    return se.evsaro_retailer_master.Where(r => r.IsActive == true && r.CustomerID == CustomerId).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_retailer_master>();
            }
        }
        public static List<evsaro_retailer_master> GetAllActiveByInventory(long? InventoryId)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // The filter goes through the customer navigation, so only retailers whose
                    // customer has this InventoryID match. The customer is used in the query but
                    // not loaded into the results.
                    return se.evsaro_retailer_master.Where(r => r.IsActive == true && r.evsaro_customer_master.InventoryID == InventoryId).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_retailer_master>();
            }
        }
        public static List<evsaro_retailer_master> GetAllActiveByLocation(long? LocationId)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Same pattern as the inventory filter, matching on the customer's LocationID
                    // instead.
                    return se.evsaro_retailer_master.Where(r => r.IsActive == true && r.evsaro_customer_master.LocationID == LocationId).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_retailer_master>();
            }
        }
        public static evsaro_retailer_master GetById(long Id)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // No navigation is loaded, so the customer is not available on the result.
                    return se.evsaro_retailer_master.FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }
        public static bool IsUnique(long? Id, string MobileNo)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // Inactive retailers are counted too, so a soft-deleted retailer's number
                    // stays taken. Passing the retailer's own ID when editing excludes it:
                    // retailer 7 keeping its number with Id 7 is unique, while a new retailer (Id
                    // null) with that number is not.
                    IQueryable<evsaro_retailer_master> retailers = se.evsaro_retailer_master.Where(u => u.MobileNo == MobileNo && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id.Value)));

                    return retailers.Count() <= 0;
                }
            }
            catch
            {
                // An error reports the number as taken.
                return false;
            }
        }
        public static evsaro_retailer_master Save(string Name, string MobileNo, string Address, string PinCode, string NearestLandmark, string ShopAddress, long CustomerId, long EmployeeId, long StateId, long DistrictId, DateTime? Date)
        {
            try
            {
                // New retailers start active, and Latitude and Longitude are not set here.
                evsaro_retailer_master data = new evsaro_retailer_master
                {
                    Name = Name,
                    MobileNo = MobileNo,
                    Address = Address,
                    PinCode = PinCode,
                    NearestLandmark = NearestLandmark,
                    ShopAddress = ShopAddress,
                    CustomerID = CustomerId,
                    EmployeeID = EmployeeId,
                    StateID = StateId,
                    DistrictID = DistrictId,
                    Date = Date,
                    IsActive = true,
                };
                using (ServerEntities se = new ServerEntities())
                {
                    se.evsaro_retailer_master.Add(data);
                    se.SaveChanges();
                }
                // Reloads the retailer by the key filled in by SaveChanges. Unlike GetAll, the
                // result has no customer loaded.
                return GetById(data.ID);
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_retailer_master SaveOrUpdate(long ID, string Name, string MobileNo, string Address, string PinCode, string NearestLandmark, string ShopAddress, long CustomerId, long EmployeeId, long StateId, long DistrictId, DateTime? Date)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    // No insert happens: an unknown ID leaves retailer null, the first assignment
                    // throws and the method returns null.
                    evsaro_retailer_master retailer = se.evsaro_retailer_master.FirstOrDefault(u => u.ID == ID);
                    retailer.Name = Name;
                    retailer.MobileNo = MobileNo;
                    retailer.Address = Address;
                    retailer.PinCode = PinCode;
                    retailer.NearestLandmark = NearestLandmark;
                    retailer.ShopAddress = ShopAddress;
                    retailer.CustomerID = CustomerId;
                    retailer.EmployeeID = EmployeeId;
                    retailer.StateID = StateId;
                    retailer.DistrictID = DistrictId;
                    retailer.Date = Date;
                    // Latitude, Longitude and IsActive keep their stored values, while every other
                    // listed field is overwritten, with null strings included.
                    se.SaveChanges();

                    return retailer;
                }
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_retailer_master ResetLocation(long ID)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    evsaro_retailer_master retailer = se.evsaro_retailer_master.FirstOrDefault(u => u.ID == ID);
                    // Both coordinates are set to null together, and nothing else on the row
                    // changes.
                    retailer.Latitude = null;
                    retailer.Longitude = null;
                    se.SaveChanges();

                    return retailer;
                }
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_retailer_master Delete(long ID)
        {
            try
            {
                using (ServerEntities se = new ServerEntities())
                {
                    evsaro_retailer_master retailer = se.evsaro_retailer_master.FirstOrDefault(u => u.ID == ID);
                    // This is a soft delete: the row stays, GetAll still lists it and IsUnique
                    // still counts its mobile number.
                    retailer.IsActive = false;
                    se.SaveChanges();

                    return retailer;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
