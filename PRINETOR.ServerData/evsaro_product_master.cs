/*
 * Models a product with its expiry year and month, category and subcategory links, group and type
 * names, description and default media. It connects the product to packing sizes, sales order
 * details and part details, seed allocations, sales plan rows and crop shows. The constructor
 * starts all six collections empty, so items can be added before saving.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_product_master
    {
        public evsaro_product_master()
        {
            this.evsaro_product_packingsize = new HashSet<evsaro_product_packingsize>();
            this.swarnatrack_sales_order_detail = new HashSet<swarnatrack_sales_order_detail>();
            this.swarnatrack_sales_order_part_detail = new HashSet<swarnatrack_sales_order_part_detail>();
            this.splan_seeds_allocation_header = new HashSet<splan_seeds_allocation_header>();
            this.cms_distributorship_sales_plan = new HashSet<cms_distributorship_sales_plan>();
            this.connect_crop_show_header = new HashSet<connect_crop_show_header>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ExpYear and ExpMonth are separate nullable ints, so one may be set without the other.
        /// </summary>
        public Nullable<int> ExpYear { get; set; }
        public Nullable<int> ExpMonth { get; set; }
        /// <summary>
        /// CategoryID and SubcategoryID are set on their own, so the subcategory's own CategoryID
        /// need not match this product's CategoryID.
        /// </summary>
        public Nullable<long> CategoryID { get; set; }
        public Nullable<long> SubcategoryID { get; set; }
        public string GroupName { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// ProductType is an int code beside the TypeName string, and nothing here keeps the two in
        /// step.
        /// </summary>
        public Nullable<int> ProductType { get; set; }
        public string Description { get; set; }
        public string DefaultImage { get; set; }
        public string DefaultVideo { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual evsaro_product_category_master evsaro_product_category_master { get; set; }
        public virtual evsaro_product_subcategory_master evsaro_product_subcategory_master { get; set; }
        public virtual ICollection<evsaro_product_packingsize> evsaro_product_packingsize { get; set; }
        public virtual ICollection<swarnatrack_sales_order_detail> swarnatrack_sales_order_detail { get; set; }
        public virtual ICollection<swarnatrack_sales_order_part_detail> swarnatrack_sales_order_part_detail { get; set; }
        public virtual ICollection<splan_seeds_allocation_header> splan_seeds_allocation_header { get; set; }
        public virtual ICollection<cms_distributorship_sales_plan> cms_distributorship_sales_plan { get; set; }
        public virtual ICollection<connect_crop_show_header> connect_crop_show_header { get; set; }
    }
}
