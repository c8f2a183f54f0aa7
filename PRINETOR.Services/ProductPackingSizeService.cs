/*
 * Reads the links between products and packing sizes. Each call runs in its own ServerEntities
 * context, and errors become an empty list or null. Lists are sorted by product name and then by
 * packing-size text.
 */
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class ProductPackingSizeService
    {
        public static List<evsaro_product_packingsize> GetAll()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // There is no Include here, so the product and size are used only for sorting
                    // and are not eager-loaded onto the results.
                    return DB.evsaro_product_packingsize.OrderBy(o => o.evsaro_product_master.Name).ThenBy(o => o.evsaro_packingsize_master.PackingSize).ToList();
                }
            }
            catch
            {
                return new List<evsaro_product_packingsize>();
            }
        }

        public static List<evsaro_product_packingsize> GetAllActive()
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // Both navigations are eager-loaded so they can be read after the context is
                    // disposed. A link is kept only when its product and its packing size are both
                    // active; these are the only flags checked.
                    return DB.evsaro_product_packingsize.Include("evsaro_product_master").Include("evsaro_packingsize_master").Where(r => r.evsaro_product_master.IsActive == true && r.evsaro_packingsize_master.IsActive == true).OrderBy(o => o.evsaro_product_master.Name).ThenBy(o => o.evsaro_packingsize_master.PackingSize).ToList();
                }
            }
            catch
            {
                return new List<evsaro_product_packingsize>();
            }
        }

        public static evsaro_product_packingsize GetByProductIDAndPackingSizeID(long ProductID, long PackingSizeID)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    // This finds the link for one product and one size, with both sides loaded. It
                    // returns null if they are not linked, and it still returns links to inactive
                    // products or sizes.
                    return DB.evsaro_product_packingsize.Include("evsaro_product_master").Include("evsaro_packingsize_master").Where(r => r.ProductID == ProductID && r.PackingSizeID == PackingSizeID).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_product_packingsize GetById(long Id)
        {
            try
            {
                using (var DB = new ServerEntities())
                {
                    return DB.evsaro_product_packingsize.Include("evsaro_product_master").Include("evsaro_packingsize_master").FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }

    }
}
