/*
 * Describes a district that belongs to a state through the nullable StateID. It groups the
 * locations, retailers and distributorship headers that point to it, and the constructor starts
 * all three collections empty so they can be added to at once.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_district_master
    {
        public evsaro_district_master()
        {
            this.evsaro_location_master = new HashSet<evsaro_location_master>();
            this.evsaro_retailer_master = new HashSet<evsaro_retailer_master>();
            this.cms_distributorship_header = new HashSet<cms_distributorship_header>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        public Nullable<long> StateID { get; set; }
        /// <summary>
        /// IsActive is a plain bool, so a newly built district starts inactive until it is set.
        /// </summary>
        public bool IsActive { get; set; }
    
        public virtual evsaro_state_master evsaro_state_master { get; set; }
        public virtual ICollection<evsaro_location_master> evsaro_location_master { get; set; }
        public virtual ICollection<evsaro_retailer_master> evsaro_retailer_master { get; set; }
        public virtual ICollection<cms_distributorship_header> cms_distributorship_header { get; set; }
    }
}
