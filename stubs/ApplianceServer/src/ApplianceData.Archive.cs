// Stands in for the mail appliance: the files uploaded through FileTransfer until an archive call takes them.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ApplianceStandIn
{
    public partial class ApplianceData
    {
        public FileTransferData FileTransfer { get; set; }
    }

    /// <summary>Uploads in progress or waiting to be archived; they are not part of the data file.</summary>
    public class FileTransferData
    {
        public FileTransferData()
        {
            Uploads = new List<UploadedFile>();
        }

        public List<UploadedFile> Uploads { get; set; }

        /// <summary>The user's upload kept under that name, or null.</summary>
        public UploadedFile FindUpload(string fileName, long userID)
        {
            return Uploads.FirstOrDefault(u => u.FileName == fileName && u.UserID == userID);
        }
    }

    /// <summary>One file sent in chunks: the name the appliance gave it, its announced size and the bytes so far.</summary>
    public class UploadedFile
    {
        private readonly MemoryStream content = new MemoryStream();

        public string FileName { get; set; }
        public long UserID { get; set; }
        public long FileSize { get; set; }

        /// <summary>The Sequence the next chunk must carry.</summary>
        public long NextSequence { get; set; }

        public long Length
        {
            get { return content.Length; }
        }

        public bool IsComplete
        {
            get { return content.Length == FileSize; }
        }

        public void Append(byte[] chunk)
        {
            content.Write(chunk, 0, chunk.Length);
            NextSequence++;
        }

        public byte[] ToArray()
        {
            return content.ToArray();
        }
    }
}
