/*
 * Handles product categories: sorted lists, lookup by ID, a case-insensitive check that a name is
 * unique, insert, rename and soft delete. Each call uses its own ServerEntities context and turns
 * exceptions into an empty list, null or false. IsUnique is a separate check, because Save and
 * SaveOrUpdate store whatever name they are given without checking it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class ProductCategoryService
    {
        public static List<evsaro_product_category_master> GetAll()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // Categories are sorted alphabetically by Name.
                    return DB.evsaro_product_category_master.OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_product_category_master>();
            }
        }

        public static List<evsaro_product_category_master> GetAllActive()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    return DB.evsaro_product_category_master.Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_product_category_master>();
            }
        }

        public static evsaro_product_category_master GetById(long Id)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    return DB.evsaro_product_category_master.FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }


        public static bool IsUnique(long? Id, String Name)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // With no Id, every row is compared. With an Id, that row is skipped, so a
                    // category being edited does not clash with itself. Both sides are
                    // upper-cased, so case is ignored: if row 5 is named TEA, IsUnique(null,
                    // "tea") is false and IsUnique(5, "tea") is true.
                    var vals = DB.evsaro_product_category_master.Where(u => u.Name.ToUpper() == Name.ToUpper() && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id.Value)));
                    return vals.Count() <= 0;
                }
            }
            catch
            {
                // Any failure makes the name count as not unique.
                return false;
            }
        }


        public static evsaro_product_category_master Save(string Name)
        {
            try
            {
                var u = new evsaro_product_category_master();
                u.Name = Name;
                u.IsActive = true;
                using (var DB = new ServerEntities())
                {
                    DB.evsaro_product_category_master.Add(u);
                    DB.SaveChanges();
                }
                // This returns a fresh read by the ID left on u after SaveChanges. It is null if
                // the insert or the read fails.
                return GetById(u.ID);
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_product_category_master SaveOrUpdate(long ID,string Name)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // A missing ID leaves u null, the assignment throws, and the catch returns
                    // null. Only Name changes; IsActive is never touched here.
                    var u = DB.evsaro_product_category_master.FirstOrDefault(u1 => u1.ID == ID);
                    u.Name = Name;
                    DB.SaveChanges();
                    return u;
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_product_category_master Delete(long ID)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    var u = DB.evsaro_product_category_master.FirstOrDefault(u1 => u1.ID == ID);
                    // This is a soft delete: the category stays in GetAll but leaves GetAllActive.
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
