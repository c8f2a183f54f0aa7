/*
 * Describes a location with nullable links to a district and a state, and collects the customers
 * placed there in a set the constructor starts empty.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_location_master
    {
        public evsaro_location_master()
        {
            this.evsaro_customer_master = new HashSet<evsaro_customer_master>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// DistrictID and StateID are set separately, so a location's state need not match its
        /// district's state.
        /// </summary>
        public Nullable<long> DistrictID { get; set; }
        public Nullable<long> StateID { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_customer_master> evsaro_customer_master { get; set; }
        public virtual evsaro_district_master evsaro_district_master { get; set; }
        public virtual evsaro_state_master evsaro_state_master { get; set; }
    }
}
