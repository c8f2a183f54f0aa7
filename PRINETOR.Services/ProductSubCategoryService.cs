/*
 * Reads and maintains product subcategory rows through ServerEntities, with a fresh context per
 * method, so returned entities are detached once it is disposed. Listing methods order by Name,
 * and GetAll and GetAllActive eager-load the parent category so it can still be read afterwards.
 * IsUnique lets a caller check a name before Save or SaveOrUpdate. Delete marks a row inactive
 * rather than removing it, so the row drops out of the active lists but stays in GetAll. Failures
 * are caught and turned into an empty list, null or false.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class ProductSubCategoryService
    {
        public static List<evsaro_product_subcategory_master> GetAll()
        {
            List<evsaro_product_subcategory_master> _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    // Include loads the related category while the context is open; without it,
                    // the navigation would not be loaded once the using block ends.
                    _rVal = objServerEntity.evsaro_product_subcategory_master.Include("evsaro_product_category_master").OrderBy(o => o.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                _rVal = new List<evsaro_product_subcategory_master>();
            }
            return _rVal;
        }
        public static List<evsaro_product_subcategory_master> GetAllActive()
        {
            List<evsaro_product_subcategory_master> _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    _rVal = objServerEntity.evsaro_product_subcategory_master.Include("evsaro_product_category_master").Where(r=>r.IsActive==true).OrderBy(o => o.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                _rVal = new List<evsaro_product_subcategory_master>();
            }
            return _rVal;
        }
        public static List<evsaro_product_subcategory_master> GetAllActiveByCategory(long CategoryId)
        {
            List<evsaro_product_subcategory_master> _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    // Filters on CategoryID and IsActive but, unlike GetAllActive, does not
                    // include the category navigation.
                    _rVal = objServerEntity.evsaro_product_subcategory_master.Where(r=>r.IsActive==true && r.CategoryID==CategoryId).OrderBy(o => o.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                _rVal = new List<evsaro_product_subcategory_master>();
            }
            return _rVal;
        }
        /// <summary>
        /// Returns evsaro_product_subcategory_master based on ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static evsaro_product_subcategory_master GetById(long Id)
        {
            evsaro_product_subcategory_master objServerObject;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    // Returns null both when no row has this ID and when the query throws.
                    objServerObject = objServerEntity.evsaro_product_subcategory_master.FirstOrDefault(u => u.ID == Id);
                }
            }
            catch (Exception ex)
            {
                objServerObject = null;
            }
            return objServerObject;
        }
        /// <summary>
        /// Returns if the Name is Unique/ not enterd. Pass Id OR null for New OR already exists
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static bool IsUnique(long? Id, string Name)
        {
            IQueryable<evsaro_product_subcategory_master> objServerObject;
            bool _rVal;
            try
            {
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    // The match is case-insensitive because both sides are upper-cased. When Id
                    // has a value, that row is left out, so an edited record may keep its own
                    // name. Example: Id 5 with Name "Pens" ignores row 5 named "pens" but still
                    // finds row 7 named "PENS", giving false.
                    objServerObject = objServerEntity.evsaro_product_subcategory_master.Where(u => u.Name.ToUpper() == Name.ToUpper() && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id.Value)));
                    _rVal = (objServerObject.Count() <= 0);
                }
            }
            catch (Exception ex)
            {
                // On failure the name is reported as not unique.
                _rVal = false;
            }
            return _rVal;
        }
        // Saving 
        public static evsaro_product_subcategory_master Save(long CategoryId,string Name)
        {
            try 
            {
                var newObj = new evsaro_product_subcategory_master();
                newObj.CategoryID = CategoryId;
                newObj.Name = Name;
                // New subcategories always start active. No uniqueness check happens here, so any
                // name check has to come from an earlier call to IsUnique.
                newObj.IsActive = true;
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    objServerEntity.evsaro_product_subcategory_master.Add(newObj);
                    objServerEntity.SaveChanges();
                }
                // Re-reads the row in a new context using the ID that newObj holds after
                // SaveChanges. Any exception, including one from SaveChanges, makes the method
                // return null.
                return GetById(newObj.ID);
            }
            catch (Exception ex)
            {
                return null;
            }
        } 
        /// <summary>
        /// Updates and returns the evsaro_product_subcategory_master
        /// </summary>
        /// <param name="CategoryId"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static evsaro_product_subcategory_master SaveOrUpdate(long ID,long CategoryId, string Name)
        {
            evsaro_product_subcategory_master updObj;
            try
            {
                //Update
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    updObj = objServerEntity.evsaro_product_subcategory_master.FirstOrDefault(u => u.ID == ID);
                    // If no row has this ID, updObj is null and this assignment throws, which the
                    // catch turns into a null result. IsActive is left unchanged by an update.
                    updObj.CategoryID = CategoryId;
                    updObj.Name = Name;
                    objServerEntity.SaveChanges();
                    return updObj;
                }
            }
            catch (Exception ex)
            {
                updObj = null;
            }
            return updObj;
        }
        /// <summary>
        /// Deletes and Returens the evsaro_product_subcategory_master
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static evsaro_product_subcategory_master Delete(long ID)
        {
            evsaro_product_subcategory_master updObj;
            try
            {
                //Update - Mark as InActive
                using (ServerEntities objServerEntity = new ServerEntities())
                {
                    updObj = objServerEntity.evsaro_product_subcategory_master.FirstOrDefault(u => u.ID == ID);
                    // Soft delete: the row stays in the table and in GetAll, but GetAllActive and
                    // GetAllActiveByCategory no longer return it. An unknown ID ends in the catch
                    // with a null result.
                    updObj.IsActive = false;
                    objServerEntity.SaveChanges();
                    return updObj;
                }
            }
            catch (Exception ex)
            {
                updObj = null;
            }
            return updObj;
        }
    }
}
