/*
 * Describes a product category with an active flag and an indent duration counted in half years.
 * It collects its products and subcategories in two sets the constructor starts empty.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_product_category_master
    {
        public evsaro_product_category_master()
        {
            this.evsaro_product_master = new HashSet<evsaro_product_master>();
            this.evsaro_product_subcategory_master = new HashSet<evsaro_product_subcategory_master>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// IndentDurationInHalfYear is a nullable int kept as set; no conversion to months or dates
        /// happens here.
        /// </summary>
        public Nullable<int> IndentDurationInHalfYear { get; set; }
    
        public virtual ICollection<evsaro_product_master> evsaro_product_master { get; set; }
        public virtual ICollection<evsaro_product_subcategory_master> evsaro_product_subcategory_master { get; set; }
    }
}
