/*
 * Stores a software release with its link, release date and description, and collects the download
 * log rows that refer to it. The constructor gives the log collection an empty set, so entries can
 * be added to a new release before it is saved.
 */
namespace PRINETOR.ServerData
{
    using System;
    using System.Collections.Generic;
    
    public partial class evsaro_download_info
    {
        public evsaro_download_info()
        {
            this.evsaro_download_log = new HashSet<evsaro_download_log>();
        }
    
        /// <summary>
        /// One software release that machines can download, with every download counted in
        /// evsaro_download_log.
        /// </summary>
        public long ID { get; set; }
        public string Release { get; set; }
        public string DownloadLink { get; set; }
        public Nullable<System.DateTime> ReleaseOn { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<evsaro_download_log> evsaro_download_log { get; set; }
    }
}
