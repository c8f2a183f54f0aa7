/*
 * Describes a product subcategory under a category through a nullable CategoryID, and collects its
 * products in a set the constructor starts empty, so products can be added straight away.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_product_subcategory_master
    {
        public evsaro_product_subcategory_master()
        {
            this.evsaro_product_master = new HashSet<evsaro_product_master>();
        }
    
        public long ID { get; set; }
        public Nullable<long> CategoryID { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual evsaro_product_category_master evsaro_product_category_master { get; set; }
        public virtual ICollection<evsaro_product_master> evsaro_product_master { get; set; }
    }
}
