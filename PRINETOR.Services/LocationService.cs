/*
 * Reads, creates, edits and soft-deletes location rows, each of which carries both a district and
 * a state. Most read methods eager-load evsaro_district_master and evsaro_state_master with
 * Include, so those navigation properties are filled after the per-call context is disposed.
 * GetAllActiveByInventory and SaveOrUpdate return locations without them. Exceptions become an
 * empty list or null.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;
using System.Data.SqlClient;

namespace PRINETOR.Services
{
    public class LocationService
    {
        public static List<evsaro_location_master> GetAll()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // The Include names must match the navigation property names on
                    // evsaro_location_master; otherwise the query throws and the empty list is
                    // returned.
                    return db.evsaro_location_master.Include("evsaro_district_master").Include("evsaro_state_master").OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_location_master>();
            }
        }
        public static List<evsaro_location_master> GetAllActive()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    return db.evsaro_location_master.Include("evsaro_district_master").Include("evsaro_state_master").Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_location_master>();
            }
        }
        public static List<evsaro_location_master> GetAllActiveByInventory(long? InventoryID)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Walks from the inventory to its state and takes every location in that
                    // state. The inventory and the state must be active, and only active locations
                    // are kept. Distinct removes repeats, and no ordering is applied. For example,
                    // an active inventory in a state with active locations 1 and 2 and inactive
                    // location 3 yields 1 and 2.
                    return db.evsaro_inventory_master.Where(r => r.ID == InventoryID && r.IsActive == true && r.evsaro_state_master.IsActive == true).
                        SelectMany(r => r.evsaro_state_master.evsaro_location_master.Distinct()).Distinct().Where(r => r.IsActive == true).ToList();
                }
            }
            catch
            {
                return new List<evsaro_location_master>();
            }
        }
        public static List<evsaro_location_master> GetActiveByDistrict(long DistrictId)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Filters by DistrictID only; the location's StateID is not compared.
                    return db.evsaro_location_master.Include("evsaro_district_master").Include("evsaro_state_master").Where(r => r.DistrictID == DistrictId
                        && r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_location_master>();
            }
        }
        public static evsaro_location_master GetById(long Id)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    return db.evsaro_location_master.Include("evsaro_district_master").Include("evsaro_state_master").Where(u => u.ID == Id).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_location_master Save(long StateID, long DistrictID, string Name)
        {
            try
            {
                // StateID and DistrictID are stored as given; nothing here checks that the
                // district lies in the state.
                evsaro_location_master location = new evsaro_location_master
                {
                    DistrictID = DistrictID,
                    StateID=StateID,
                    Name = Name,
                    IsActive = true
                };
                using (var db = new ServerEntities())
                {
                    db.evsaro_location_master.Add(location);
                    db.SaveChanges();
                }
                // Reads the location back through GetById so the returned location carries its
                // district and state.
                return GetById(location.ID);
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_location_master SaveOrUpdate(long ID, long StateID, long DistrictID, string Name)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // An unknown ID makes the next line throw, which yields null; IsActive is left
                    // unchanged.
                    evsaro_location_master location = db.evsaro_location_master.Where(u => u.ID == ID).FirstOrDefault();
                    location.DistrictID = DistrictID;
                    location.StateID = StateID;
                    location.Name = Name;
                    db.SaveChanges();

                    return location;
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_location_master Delete(long ID)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    evsaro_location_master location = db.evsaro_location_master.Where(u => u.ID == ID).FirstOrDefault();
                    // Soft delete: the row remains, and GetAll and GetById still return it.
                    location.IsActive = false;
                    db.SaveChanges();

                    return location;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
