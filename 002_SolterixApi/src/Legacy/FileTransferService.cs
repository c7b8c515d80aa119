/*
 * Wraps the remote file-transfer service in synchronous calls that report each request to the
 * shared client before and after it runs. Each public method calls client.OnStartRequest, then the
 * remote operation through the proxy that the client supplies, then client.OnEndRequest. If any of
 * these steps throws, the rest are skipped and the exception goes to client.HandleException
 * together with the service and method names. Only one instance exists per process, and it is
 * built through GetInstance.
 */
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy
{
    public class FileTransferService: SolterixService
    {
        /// <summary>
        /// Static, so one lock guards the single instance no matter how many clients call
        /// GetInstance.
        /// </summary>
        private static object lockObj = new object();
        private static FileTransferService instance = null;

        private FileTransferService(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// The first call fixes which client the instance wraps; later calls return that same
        /// object and ignore their client argument.
        /// </summary>
        internal static FileTransferService GetInstance(SolterixClient client)
        {
            lock (lockObj)
            {
                if (instance == null)
                {
                 instance = new FileTransferService(client);
                }
            }
            return instance;
        }

        /// <summary>
        /// Asks the client for the proxy each time it is read, so this class holds no proxy
        /// reference of its own.
        /// </summary>
        private IFileTransfer Service
        {
            get
            {
              return GetService();
            }
        }

        private IFileTransfer GetService()
        {
            return client.GetFileTransferService();
        }

        /// <summary>Create the given directory</summary>
        public void CreateDirectory(string Directory)
        {
            // OnStartRequest sits inside the try, so a failure there is also routed to
            // HandleException and the remote call is never made.
            try
            {
                client.OnStartRequest("FileTransfer", "CreateDirectory");
                Service.CreateDirectory(Directory);
                client.OnEndRequest("FileTransfer", "CreateDirectory");
            }
            catch (System.Exception e)
            {
                // On failure OnEndRequest is not called, so each OnStartRequest is paired with
                // either OnEndRequest or HandleException, never both.
                client.HandleException("FileTransfer", "CreateDirectory", e);
            }
        }

        /// <summary>List the given directory</summary>
        public void ListDirectory(string Directory, string Mask, out TRoFileInfo[] FileInfoList)
        {
            // Set before the try so the out value is defined, as null, if the call throws and
            // HandleException returns instead of rethrowing.
            FileInfoList = null;
            try
            {
                client.OnStartRequest("FileTransfer", "ListDirectory");
                Service.ListDirectory(Directory, Mask, out FileInfoList);
                client.OnEndRequest("FileTransfer", "ListDirectory");
            }
            catch (System.Exception e)
            {
                client.HandleException("FileTransfer", "ListDirectory", e);
            }
        }

        /// <summary>Returns the list of directories in the given directory</summary>
        public void GetDirectoryList(string Directory, string Mask, out TRoFileInfo[] FileInfoList)
        {
            FileInfoList = null;
            try
            {
                client.OnStartRequest("FileTransfer", "GetDirectoryList");
                Service.GetDirectoryList(Directory, Mask, out FileInfoList);
                client.OnEndRequest("FileTransfer", "GetDirectoryList");
            }
            catch (System.Exception e)
            {
                client.HandleException("FileTransfer", "GetDirectoryList", e);
            }
        }

        /// <summary>Returns the list of files in the given directory</summary>
        public void GetFileList(string Directory, string Mask, out TRoFileInfo[] FileInfoList)
        {
            // Callers must allow for a null list, which comes back whenever the remote call fails
            // and the exception is not rethrown.
            FileInfoList = null;
            try
            {
                client.OnStartRequest("FileTransfer", "GetFileList");
                Service.GetFileList(Directory, Mask, out FileInfoList);
                client.OnEndRequest("FileTransfer", "GetFileList");
            }
            catch (System.Exception e)
            {
                client.HandleException("FileTransfer", "GetFileList", e);
            }
        }

        /// <summary>Upload a file in chunks using multiple calls</summary>
        public void UploadFile(ref string FileName, long FileSize, long Sequence, Binary ChunkData)
        {
            // FileName goes by ref straight into the remote call, so any name the service writes
            // back reaches the caller; each chunk upload is a separate request with its own start
            // and end notice.
            try
            {
                client.OnStartRequest("FileTransfer", "UploadFile");
                Service.UploadFile(ref FileName, FileSize, Sequence, ChunkData);
                client.OnEndRequest("FileTransfer", "UploadFile");
            }
            catch (System.Exception e)
            {
                client.HandleException("FileTransfer", "UploadFile", e);
            }
        }

        /// <summary>Download a file in chunks using multiple calls</summary>
        public void DownloadFile(string FileName, long ChunkSize, long Sequence, out long FileSize, out Binary ChunkData)
        {
            // Defaults of 0 and null are what the caller gets if the download request fails and
            // HandleException does not rethrow.
            FileSize = 0;
            ChunkData = null;
            try
            {
                client.OnStartRequest("FileTransfer", "DownloadFile");
                Service.DownloadFile(FileName, ChunkSize, Sequence, out FileSize, out ChunkData);
                client.OnEndRequest("FileTransfer", "DownloadFile");
            }
            catch (System.Exception e)
            {
                client.HandleException("FileTransfer", "DownloadFile", e);
            }
        }

        /// <summary>Deletes the given file</summary>
        public void DeleteFile(string FileName)
        {
            try
            {
                client.OnStartRequest("FileTransfer", "DeleteFile");
                Service.DeleteFile(FileName);
                client.OnEndRequest("FileTransfer", "DeleteFile");
            }
            catch (System.Exception e)
            {
                client.HandleException("FileTransfer", "DeleteFile", e);
            }
        }
    }
}
