/*
 * Logs one download event, pairing a machine and a release through nullable keys with the time it
 * happened. Both navigations reach the related rows.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class evsaro_download_log
    {
        public long ID { get; set; }
        public Nullable<long> MachineID { get; set; }
        public Nullable<long> DownloadID { get; set; }
        public Nullable<System.DateTime> DownloadOn { get; set; }
    
        public virtual evsaro_download_info evsaro_download_info { get; set; }
        public virtual evsaro_machine_info evsaro_machine_info { get; set; }
    }
}
