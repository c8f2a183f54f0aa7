/*
 * Represents a state with code, name and active flag, and exposes five collections of related
 * records: districts, inventory, locations, retailers and distributorship headers.
 * evsaro_retailer_master carries a matching evsaro_state_master property, so the retailer set here
 * is the other side of that link.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_state_master
    {
        /// <summary>
        /// All five collections are created empty, so a new state can be filled without null
        /// checks.
        /// </summary>
        public evsaro_state_master()
        {
            this.evsaro_district_master = new HashSet<evsaro_district_master>();
            this.evsaro_inventory_master = new HashSet<evsaro_inventory_master>();
            this.evsaro_location_master = new HashSet<evsaro_location_master>();
            this.evsaro_retailer_master = new HashSet<evsaro_retailer_master>();
            this.cms_distributorship_header = new HashSet<cms_distributorship_header>();
        }
    
        public long ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_district_master> evsaro_district_master { get; set; }
        public virtual ICollection<evsaro_inventory_master> evsaro_inventory_master { get; set; }
        public virtual ICollection<evsaro_location_master> evsaro_location_master { get; set; }
        public virtual ICollection<evsaro_retailer_master> evsaro_retailer_master { get; set; }
        public virtual ICollection<cms_distributorship_header> cms_distributorship_header { get; set; }
    }
}
