/*
 * Stores a message for an inventory with a subject, content, and publish and expiry dates. It
 * collects reader rows, one per read record, in a set the constructor starts empty.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_message_master
    {
        public evsaro_message_master()
        {
            this.evsaro_message_reader = new HashSet<evsaro_message_reader>();
        }
    
        public long ID { get; set; }
        public Nullable<long> InventoryID { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public Nullable<System.DateTime> PublishDate { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here checks that ExpiryDate comes after
        /// PublishDate.
        /// </summary>
        public Nullable<System.DateTime> ExpiryDate { get; set; }
    
        public virtual evsaro_inventory_master evsaro_inventory_master { get; set; }
        public virtual ICollection<evsaro_message_reader> evsaro_message_reader { get; set; }
    }
}
