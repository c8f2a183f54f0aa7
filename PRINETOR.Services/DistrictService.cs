/*
 * Reads and writes district rows, each method opening its own ServerEntities context and disposing
 * it before returning, so no tracked entities are shared between calls. Any exception is swallowed
 * and turned into an empty list, null or false, so callers cannot tell a failure from missing
 * data. Deleting only clears IsActive, so the Active queries hide deleted rows while GetAll and
 * IsUnique still see them.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class DistrictService
    {
        /// <summary>
        /// Returns inactive districts too, each with its state loaded and sorted by name.
        /// </summary>
        public static List<evsaro_district_master> GetAll()
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                    return db.evsaro_district_master.Include("evsaro_state_master").OrderBy(o => o.Name).ToList();
            }
            catch
            {
                return new List<evsaro_district_master>();
            }
        }
        public static List<evsaro_district_master> GetAllActive()
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                    return db.evsaro_district_master.Include("evsaro_state_master").Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
            }
            catch
            {
                return new List<evsaro_district_master>();
            }
        }

        /// <summary>
        /// Finds the inventory row with this ID that is active and whose state is active, then
        /// flattens that state's districts and keeps the active ones; the result has no state
        /// included and is not sorted.
        /// </summary>
        public static List<evsaro_district_master> GetAllActiveByInventory(long? InventoryID)
        {
            try
            {
                using (ServerEntities dc = new ServerEntities())
                {
                    return dc.evsaro_inventory_master.Where(r => r.ID == InventoryID && r.IsActive == true && r.evsaro_state_master.IsActive == true).SelectMany(r => r.evsaro_state_master.evsaro_district_master.Distinct()).Distinct().Where(r=>r.IsActive==true).ToList();
                }
            }
            catch
            {
                return new List<evsaro_district_master>();
            }
        }

        public static List<evsaro_district_master> GetActiveByState(long StateId)
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                    return db.evsaro_district_master.Include("evsaro_state_master").Where(r => r.StateID == StateId && r.IsActive == true).OrderBy(o => o.Name).ToList();
            }
            catch
            {
                return new List<evsaro_district_master>();
            }
        }
        public static evsaro_district_master GetById(long Id)
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                    return db.evsaro_district_master.Include("evsaro_state_master").FirstOrDefault(u => u.ID == Id);
            }
            catch
            {
                return null;
            }
        }
        public static bool IsUnique(long? Id, string Name)
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                {
                    // Both sides are upper-cased, so the match ignores case; when Id is given that
                    // row is excluded, so editing district 5 while keeping its name "Pune" still
                    // reports unique.
                    var result = db.evsaro_district_master.Where(u => u.Name.ToUpper() == Name.ToUpper() && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id.Value)));
                    return result.Count() <= 0;
                }
            }
            catch
            {
                // A failed query reports the name as not unique.
                return false;
            }
        }
        public static evsaro_district_master Save(long StateID, string Name)
        {
            try
            {
                evsaro_district_master item = new evsaro_district_master() { StateID = StateID, Name = Name, IsActive = true };
                using (ServerEntities db = new ServerEntities())
                {
                    db.evsaro_district_master.Add(item);
                    db.SaveChanges();
                }
                // SaveChanges has filled in item.ID, and the reload brings the state along; if the
                // reload throws, null is returned even though the row was stored.
                return GetById(item.ID);
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_district_master SaveOrUpdate(long ID, long StateID, string Name)
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                {
                    // With no matching ID, item is null, the next line throws, and the catch
                    // returns null.
                    evsaro_district_master item = db.evsaro_district_master.FirstOrDefault(u => u.ID == ID);
                    // IsActive is left as it was, so this cannot reactivate a deleted district.
                    item.StateID = StateID;
                    item.Name = Name;
                    db.SaveChanges();
                    // The returned entity comes from a disposed context without its state loaded.
                    return item;
                }
            }
            catch
            {
                return null;
            }
        }
        public static evsaro_district_master Delete(long ID)
        {
            try
            {
                using (ServerEntities db = new ServerEntities())
                {
                    evsaro_district_master item = db.evsaro_district_master.FirstOrDefault(u => u.ID == ID);
                    // The row stays in the table, so IsUnique still blocks its name from reuse.
                    item.IsActive = false;
                    db.SaveChanges();
                    return item;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
