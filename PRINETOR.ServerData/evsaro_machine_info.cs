/*
 * Identifies a machine by name and by BIOS, processor and motherboard serial numbers. It collects
 * the download log rows it has produced, starting with an empty set.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_machine_info
    {
        public evsaro_machine_info()
        {
            this.evsaro_download_log = new HashSet<evsaro_download_log>();
        }
    
        public long ID { get; set; }
        public string MachineName { get; set; }
        public string BIOSSerialNo { get; set; }
        public string ProcessorSerialNo { get; set; }
        public string MotherBoardSerialNo { get; set; }
        /// <summary>
        /// LastUpdatedOn is nullable and is never set by this class itself.
        /// </summary>
        public Nullable<System.DateTime> LastUpdatedOn { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_download_log> evsaro_download_log { get; set; }
    }
}
