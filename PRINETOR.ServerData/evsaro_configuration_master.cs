/*
 * Holds one KEY and VALUE string pair for an optional inventory, with an optional flag; it carries
 * no logic.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_configuration_master
    {
        public long ID { get; set; }
        public Nullable<long> InventoryID { get; set; }
        public string KEY { get; set; }
        public string VALUE { get; set; }
        /// <summary>
        /// A null IsActive is a third state, distinct from false.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
    
        public virtual evsaro_inventory_master evsaro_inventory_master { get; set; }
    }
}
