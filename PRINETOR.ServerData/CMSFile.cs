/*
 * Describes a keyed file that may have a local path, a remote name, or neither, plus a message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class CMSFile
    {
        public string Key { get; set; }
        public string LocalFilePath { get; set; }
        public string RemoteFileName { get; set; }
        public string Message { get; set; }
        public bool HasFile
        {
            // Replaces a null path or name with an empty string before testing, so reading HasFile
            // also writes those properties; whitespace-only values count as empty, so "  " gives
            // false.
            get
            {
                if (LocalFilePath == null) LocalFilePath = string.Empty;
                if (RemoteFileName == null) RemoteFileName = string.Empty;
                return LocalFilePath.Trim().Length > 0 || RemoteFileName.Trim().Length > 0;
            }
        }
    }
}
