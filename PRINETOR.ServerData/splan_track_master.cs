/*
 * Holds a form name, a nullable last-update time and an IsActive flag that, unlike most flags
 * here, cannot be null.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class splan_track_master
    {
        public long ID { get; set; }
        public string FormName { get; set; }
        public Nullable<System.DateTime> LastUpdateDate { get; set; }
        public bool IsActive { get; set; }
    }
}
