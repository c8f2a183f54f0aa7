using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    /// <summary>
    /// Reports the outcome of a file upload: success flag, message, path and file name; three names
    /// are lowercase while FileName is not.
    /// </summary>
    public class UploadFileResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string path { get; set; }
        public string FileName { get; set; }
    }
}
