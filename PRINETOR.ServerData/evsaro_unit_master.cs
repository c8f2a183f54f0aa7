/*
 * Describes a unit of measure with full and short names and an active flag, and holds the packing
 * size records tied to it.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_unit_master
    {
        /// <summary>
        /// Creates the packing size collection empty.
        /// </summary>
        public evsaro_unit_master()
        {
            this.evsaro_packingsize_master = new HashSet<evsaro_packingsize_master>();
        }
    
        public long ID { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_packingsize_master> evsaro_packingsize_master { get; set; }
    }
}
