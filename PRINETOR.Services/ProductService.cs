/*
 * Reads and writes product records, their packing sizes and a dated log of product details. Each
 * public static method opens its own ServerEntities context and disposes it before returning. The
 * read methods return lists sorted by Name and eager-load the category, the packing sizes with
 * their packing-size master rows, or both; they differ only in their filters on IsActive and
 * CategoryID. No method lets an exception reach the caller: failures become an empty list, null or
 * false, so a missing row and a failed query look the same. Save and SaveOrUpdate keep the log in
 * step with the product inside one database transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class ProductService
    {
        /// <summary>
        /// Lists every product, active or not, with its category loaded but not its packing sizes;
        /// an error yields an empty list rather than null.
        /// </summary>
        public static List<evsaro_product_master> GetAll()
        {
            List<evsaro_product_master> ProductList;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    // ToList runs the query here, while the context is still open, so the returned
                    // list outlives the disposed context.
                    ProductList = Server.evsaro_product_master.Include("evsaro_product_category_master").OrderBy(o => o.Name).ToList();                    
                    return ProductList;
                }
            }
            catch
            {
                ProductList = new List<evsaro_product_master>();
            }
            return ProductList;
        }
        /// <summary>
        /// Returns the products of one category, active or not, with packing sizes and each size's
        /// master row loaded but not the category.
        /// </summary>
        public static List<evsaro_product_master> GetAllByCategory(long CategoryId)
        {
            List<evsaro_product_master> ProductList;
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    ProductList = Server.evsaro_product_master.Include("evsaro_product_packingsize.evsaro_packingsize_master").Where(r => r.CategoryID == CategoryId).OrderBy(o => o.Name).ToList();
                    return ProductList;
                }
            }
            catch
            {
                ProductList = new List<evsaro_product_master>();
            }
            return ProductList;
        }
        /// <summary>
        /// Same as GetAllByCategory, but matches any of several categories; an empty array matches
        /// no product and gives an empty list.
        /// </summary>
        public static List<evsaro_product_master> GetAllByCategoryIds(long[] CategoryIds)
        {
            List<evsaro_product_master> ProductList;
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    ProductList = Server.evsaro_product_master.Include("evsaro_product_packingsize.evsaro_packingsize_master").Where(p=> CategoryIds.Contains(p.CategoryID.Value) == true).OrderBy(o => o.Name).ToList();
                    return ProductList;
                }
            }
            catch
            {
                ProductList = new List<evsaro_product_master>();
            }
            return ProductList;
        }
        /// <summary>
        /// Returns only active products, and is the one read here that loads both the category and
        /// the packing sizes with their master rows.
        /// </summary>
        public static List<evsaro_product_master> GetAllActive()
        {
            List<evsaro_product_master> ProductList;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    ProductList = Server.evsaro_product_master.Include("evsaro_product_category_master").Include("evsaro_product_packingsize.evsaro_packingsize_master").Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();                    
                    return ProductList;
                }
            }
            catch
            {
                ProductList = new List<evsaro_product_master>();
            }
            return ProductList;
        }
        /// <summary>
        /// Returns the active products of one category, with packing sizes loaded; the category
        /// itself is not included.
        /// </summary>
        public static List<evsaro_product_master> GetAllActiveByCategory(long CategoryId)
        {
            List<evsaro_product_master> ProductList;
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    ProductList = Server.evsaro_product_master.Include("evsaro_product_packingsize.evsaro_packingsize_master").Where(r => r.IsActive == true && r.CategoryID == CategoryId).OrderBy(o => o.Name).ToList();
                    return ProductList;
                }
            }
            catch
            {
                ProductList = new List<evsaro_product_master>();
            }
            return ProductList;
        }
        /// <summary>
        /// Returns active products whose category is in the array, combining the filters of
        /// GetAllActive and GetAllByCategoryIds.
        /// </summary>
        public static List<evsaro_product_master> GetAllActiveByCategoryIds(long[] CategoryIds)
        {
            List<evsaro_product_master> ProductList;
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    ProductList = Server.evsaro_product_master.Include("evsaro_product_packingsize.evsaro_packingsize_master").Where(p => p.IsActive == true && CategoryIds.Contains(p.CategoryID.Value) == true).OrderBy(o => o.Name).ToList();
                    return ProductList;
                }
            }
            catch
            {
                ProductList = new List<evsaro_product_master>();
            }
            return ProductList;
        }
        /// <summary>
        /// The Name comparison is left to the database, unlike IsUnique, which upper-cases both
        /// sides. If names repeat, the first match wins. Null comes back both when nothing matches
        /// and when the query fails.
        /// </summary>
        public static evsaro_product_master GetByName(string Name)
        {
            evsaro_product_master Product;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    Product = Server.evsaro_product_master.Include("evsaro_product_packingsize.evsaro_packingsize_master").FirstOrDefault(u => u.Name == Name);                    
                    return Product;
                }
            }
            catch
            {
                Product = null;
            }
            return Product;
        }
        /// <summary>
        /// Loads one product with its packing sizes and their master rows, and Save uses it to hand
        /// back a freshly read copy. Returns null when the ID is absent or the query fails.
        /// </summary>
        public static evsaro_product_master GetById(long Id)
        {
            evsaro_product_master Product;
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    Product = Server.evsaro_product_master.Include("evsaro_product_packingsize.evsaro_packingsize_master").FirstOrDefault(u => u.ID == Id);
                    return Product;
                }
            }
            catch
            {
                Product = null;
            }
            return Product;
        }
        /// <summary>
        /// Returns true when no other product has the same name, ignoring case. A null Id checks
        /// every row, as for a new product; a value skips that product's own row, so renaming
        /// product 5 from "abc" to "ABC" still counts as unique. A database error returns false, so
        /// callers treat a failure as a clash.
        /// </summary>
        public static bool IsUnique(long? Id, string Name)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    var Selection = Server.evsaro_product_master.Where(u => (u.Name.ToUpper() == Name.ToUpper() && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id.Value))));
                    return (Selection.Count() <= 0);
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Inserts an active product with its packing sizes and an open-ended log row starting at
        /// EffectiveFromID. Returns the product as GetById reads it, or null on any failure.
        /// </summary>
        public static evsaro_product_master Save(long CategoryID, long SubCategoryID, string Name, int ExpYear, int ExpMonth, string TypeName, string GroupName, string Description, long EffectiveFromID, List<PackingSizeMRP> PackingSizes)
        {
            try
            {
                evsaro_product_master Product = new evsaro_product_master
                {
                    CategoryID = CategoryID,
                    SubcategoryID = SubCategoryID,
                    Name = Name,
                    ExpYear = ExpYear,
                    ExpMonth = ExpMonth,
                    TypeName = TypeName,
                    GroupName = GroupName,
                    Description = Description,                    
                    IsActive = true
                };
                // The ProductID copied here is the value before the insert; it is overwritten once
                // the database assigns the product's ID.
                evsaro_product_master_log ProductLog = new evsaro_product_master_log
                {
                    CategoryID = CategoryID,
                    Description = Description,
                    EffectiveFrom = EffectiveFromID,
                    EffectiveTo = null,
                    ExpMonth = ExpMonth,
                    ExpYear = ExpYear,
                    GroupName = GroupName,
                    IsActive = true,
                    Name = Name,                    
                    ProductID = Product.ID,
                    TypeName = TypeName
                };
                // The sizes are attached to the product's own collection, so the first SaveChanges
                // inserts them along with the product.
                foreach (PackingSizeMRP PackingSizeData in PackingSizes)
                {
                    Product.evsaro_product_packingsize.Add(new evsaro_product_packingsize
                    {
                        PackingSizeID = PackingSizeData.PackingSizeID,
                        MRP = PackingSizeData.MRP,
                        RollingIndentAccessibility = PackingSizeData.RollingIndentAccessibility
                    });                    
                }
                // Two SaveChanges calls: the first inserts the product and its packing sizes and
                // fills Product.ID, which the log row needs as its ProductID. Both are committed
                // together, so if the second call fails, no product is saved.
                using (ServerEntities Server = new ServerEntities())
                {
                    using var transaction = Server.Database.BeginTransaction();
                    Server.evsaro_product_master.Add(Product);
                    Server.SaveChanges();
                    ProductLog.ProductID = Product.ID;
                    Server.evsaro_product_master_log.Add(ProductLog);
                    Server.SaveChanges();
                    transaction.Commit();
                }
                // The product is read again in a fresh context so the returned object carries the
                // packing-size master rows, which the objects built above don't have.
                return GetById(Product.ID);
            }
            catch
            {
                return null;
            }            
        }
        /// <summary>
        /// Updates product ID in place and replaces all of its packing sizes with the given list,
        /// inside one transaction. An unknown ID leaves Product null, so the first property access
        /// throws and the method returns null. On any failure nothing is committed.
        /// </summary>
        public static evsaro_product_master SaveOrUpdate(long ID, long CategoryID, long SubCategoryID, string Name, int ExpYear, int ExpMonth, string TypeName, string GroupName, string Description, long EffectiveFromID, List<PackingSizeMRP> PackingSizes)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    using var transaction = Server.Database.BeginTransaction();
                    evsaro_product_master Product = Server.evsaro_product_master.FirstOrDefault(u => u.ID == ID);                                        
                    // Only a GroupName change writes to the log; changing the name, category,
                    // expiry or description alone leaves the log untouched. Example: the open log
                    // row has group "A" and the update sets group "B" from year X; the old row is
                    // closed at the year before X, and a new open row starts at X.
                    if (Product.GroupName != GroupName)
                    {
                        // The open row is the one with no EffectiveTo. If none exists, only the
                        // new row is added.
                        evsaro_product_master_log ProductLogCurrent = Server.evsaro_product_master_log.FirstOrDefault(r => r.ProductID == ID && r.EffectiveTo == null);
                        if(ProductLogCurrent != null)
                        {
                            var PrevFinYear = FinancialYearService.GetPrevious(EffectiveFromID);
                            // If FinancialYearService finds no previous year, EffectiveTo stays
                            // null and the old row stays open alongside the new one.
                            ProductLogCurrent.EffectiveTo = PrevFinYear?.ID;
                            Server.SaveChanges();
                        }
                        evsaro_product_master_log ProductLogNew = new evsaro_product_master_log
                        {
                            CategoryID = CategoryID,
                            Description = Description,
                            EffectiveFrom = EffectiveFromID,
                            EffectiveTo = null,
                            ExpMonth = ExpMonth,
                            ExpYear = ExpYear,
                            GroupName = GroupName,
                            IsActive = Product.IsActive,
                            Name = Name,                            
                            ProductID = ID,
                            TypeName = TypeName
                        };
                        Server.evsaro_product_master_log.Add(ProductLogNew);
                        Server.SaveChanges();
                    }
                    // The sizes are copied to a list first, because removing rows can change the
                    // navigation collection while it is being looped over.
                    List<evsaro_product_packingsize> PackingSizeData = Product.evsaro_product_packingsize.ToList();
                    foreach(evsaro_product_packingsize PS in PackingSizeData)
                    {
                        Server.evsaro_product_packingsize.Remove(PS);
                        // Each removal is saved at once, inside the transaction, so a later
                        // failure leaves the product's old packing sizes in place.
                        Server.SaveChanges();
                    }
                    Product.CategoryID = CategoryID;
                    Product.SubcategoryID = SubCategoryID;
                    Product.Name = Name;
                    Product.ExpYear = ExpYear;
                    Product.ExpMonth = ExpMonth;
                    Product.TypeName = TypeName;
                    Product.GroupName = GroupName;
                    Product.Description = Description;                    
                    // The new sizes get this product as their owner through its collection and are
                    // inserted by the final SaveChanges, before Commit.
                    foreach(PackingSizeMRP psdata in PackingSizes)
                    {
                        Product.evsaro_product_packingsize.Add(new evsaro_product_packingsize
                        {
                            PackingSizeID = psdata.PackingSizeID,
                            MRP = psdata.MRP,
                            RollingIndentAccessibility = psdata.RollingIndentAccessibility
                        });
                    }                    
                    Server.SaveChanges();
                    transaction.Commit();
                    return Product;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Sets only DefaultImage, with a single SaveChanges and no transaction. An unknown ID
        /// throws on the null product and yields null.
        /// </summary>
        public static evsaro_product_master SaveOrUpdateImagePath(long ID, string DefaultImage)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {                    
                    evsaro_product_master Product = Server.evsaro_product_master.FirstOrDefault(u => u.ID == ID);
                    Product.DefaultImage = DefaultImage;
                    Server.SaveChanges();
                    return Product;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Works like SaveOrUpdateImagePath but for DefaultVideo, with the same null result for an
        /// unknown ID or a failure.
        /// </summary>
        public static evsaro_product_master SaveOrUpdateVideoPath(long ID, string DefaultVideo)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    evsaro_product_master Product = Server.evsaro_product_master.FirstOrDefault(u => u.ID == ID);
                    Product.DefaultVideo = DefaultVideo;
                    Server.SaveChanges();
                    return Product;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Flips IsActive rather than deleting the row, so a second call restores the product.
        /// Inactive products drop out of the GetAllActive methods but stay in GetAll and GetById.
        /// </summary>
        public static evsaro_product_master DeleteOrRestore(long ID)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    evsaro_product_master Product = Server.evsaro_product_master.FirstOrDefault(u => u.ID == ID);
                    Product.IsActive = !Product.IsActive;
                    Server.SaveChanges();
                    return Product;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
