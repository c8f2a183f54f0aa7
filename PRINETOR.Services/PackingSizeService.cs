/*
 * Manages packing-size rows: listing, lookup by ID or by name, insert, update and soft delete.
 * Every method runs in its own ServerEntities context and turns any exception into an empty list
 * or null. Delete only clears IsActive, so a deleted size still appears in GetAll but drops out of
 * the active lists. The lookups by ID and by name eager-load the unit so it can be used after the
 * context is gone, and Save returns the result of such a lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class PackingSizeService
    {
        public static List<evsaro_packingsize_master> GetAll()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // PackingSize is text, so the sort is by string: "10" comes before "2".
                    return DB.evsaro_packingsize_master.OrderBy(o => o.PackingSize).ToList();
                }
            }
            catch
            {
                return new List<evsaro_packingsize_master>();
            }
        }

        public static List<evsaro_packingsize_master> GetAllActive()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    return DB.evsaro_packingsize_master.Where(r => r.IsActive == true).OrderBy(o => o.PackingSize).ToList();
                }
            }
            catch
            {
                return new List<evsaro_packingsize_master>();
            }
        }

        public static List<evsaro_packingsize_master> GetAllActiveByProductID(long ProductID)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // This starts from the product-to-size link table, keeps this product's links
                    // whose size is active, and projects each link to its size. Distinct drops
                    // repeats when the same size is linked to the product more than once, and
                    // sorting is applied after Distinct.
                    return DB.evsaro_product_packingsize.Where(r => r.evsaro_packingsize_master.IsActive == true && r.ProductID == ProductID).Select(r=>r.evsaro_packingsize_master).Distinct().OrderBy(o => o.PackingSize).ToList();
                }
            }
            catch
            {
                return new List<evsaro_packingsize_master>();
            }
        }

        public static evsaro_packingsize_master GetById(long Id)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    return DB.evsaro_packingsize_master.Include("evsaro_unit_master").FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_packingsize_master GetByPackingSize(String PackingSize)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // This is an exact match on the name. If several rows share that name,
                    // FirstOrDefault returns one of them, and no ordering decides which.
                    return DB.evsaro_packingsize_master.Include("evsaro_unit_master").FirstOrDefault(u => u.PackingSize == PackingSize);
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_packingsize_master Save(string PackingSize, int? UnitPerCase, decimal QuantityPerCase,long UnitID)
        {
            try
            {
                var u = new evsaro_packingsize_master();
                u.PackingSize = PackingSize;
                u.UnitPerCase = UnitPerCase;
                u.QuantityPerCase = QuantityPerCase;
                u.UnitID = UnitID;             
                u.IsActive = true;
                using (var DB = new ServerEntities())
                {
                    DB.evsaro_packingsize_master.Add(u);
                    DB.SaveChanges();
                }
                // The row is read back by its new ID so the returned entity carries its unit. The
                // result is null if either the insert or the read fails.
                return GetById(u.ID);
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_packingsize_master SaveOrUpdate(long ID, string PackingSize, int? UnitPerCase, decimal QuantityPerCase, long UnitID)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // If no row has this ID, u is null, the next assignment throws, and the catch
                    // returns null. Nothing is inserted in that case.
                    var u = DB.evsaro_packingsize_master.FirstOrDefault(u1 => u1.ID == ID);
                    u.PackingSize = PackingSize;
                    u.UnitPerCase = UnitPerCase;
                    u.QuantityPerCase = QuantityPerCase;
                    u.UnitID = UnitID;
                    // IsActive is left untouched, so updating a deleted size does not make it
                    // active again.
                    DB.SaveChanges();
                    return u;
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_packingsize_master Delete(long ID)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    var u = DB.evsaro_packingsize_master.FirstOrDefault(u1 => u1.ID == ID);
                    // This is a soft delete: the row stays and only the flag changes, and the
                    // returned entity shows IsActive as false. A missing ID returns null through
                    // the catch.
                    u.IsActive = false;
                    DB.SaveChanges();
                    return u;
                }
            }
            catch
            {
                return null;
            }
        }

    }
}
