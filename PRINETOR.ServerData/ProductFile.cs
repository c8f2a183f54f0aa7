using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    /// <summary>
    /// Describes a product file that may have a local path, a remote name, or neither, plus a
    /// message.
    /// </summary>
    public class ProductFile
    {
        public string LocalFilePath { get; set; }
        public string RemoteFileName { get; set; }
        public string Message { get; set; }
        public bool HasFile
        {
            // Turns a null path or name into an empty string first, so reading HasFile writes
            // those properties; only non-whitespace text in either one makes it true.
            get
            {
                if (LocalFilePath == null) LocalFilePath = string.Empty;
                if (RemoteFileName == null) RemoteFileName = string.Empty;
                return LocalFilePath.Trim().Length > 0 || RemoteFileName.Trim().Length > 0;
            }
        }
    }
}
