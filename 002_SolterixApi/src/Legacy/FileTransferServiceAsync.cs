/*
 * Wraps the remote file-transfer service in calls that start a request and return without waiting,
 * delivering results later through a caller-supplied callback. Each method reports the start to
 * the client, begins the remote call with a completion delegate, and in that delegate ends the
 * call, reports the end and passes the outputs to the callback. Failures while starting are
 * handled on the calling thread. Failures while ending, or inside the callback, are handled inside
 * the delegate. In both cases they are written to the console and passed to
 * client.HandleException. As in the synchronous wrapper, a single instance is shared and built
 * through GetInstance.
 */
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy
{
    public class FileTransferServiceAsync: SolterixService
    {
        /// <summary>
        /// One static lock per class, so this instance is created separately from the synchronous
        /// wrapper's.
        /// </summary>
        private static object lockObj = new object();
        private static FileTransferServiceAsync instance = null;

        private FileTransferServiceAsync(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// Only the client from the first call is kept; every later caller gets the instance bound
        /// to it.
        /// </summary>
        internal static FileTransferServiceAsync GetInstance(SolterixClient client)
        {
            lock (lockObj)
            {
                if (instance == null)
                {
                 instance = new FileTransferServiceAsync(client);
                }
            }
            return instance;
        }

        /// <summary>
        /// Read once to begin a call and again inside the completion delegate to end it, and each
        /// read fetches the proxy from the client again.
        /// </summary>
        private FileTransfer_AsyncProxy Service
        {
            get
            {
              return GetService();
            }
        }

        private FileTransfer_AsyncProxy GetService()
        {
            return client.GetFileTransferAsyncProxy();
        }

        /// <summary>Create the given directory</summary>
        public void CreateDirectory(string Directory, FileTransfer_CreateDirectory_Result callback)
        {
            // Outside the try, unlike in the synchronous wrapper, so an exception from
            // OnStartRequest propagates to the caller and is not passed to HandleException.
            client.OnStartRequest("FileTransfer", "CreateDirectory");
            try
            {
                // The anonymous method is the completion delegate; the trailing null is the state
                // object, which none of these methods uses.
                Service.BeginCreateDirectory(Directory, delegate(System.IAsyncResult asyncResult)
                {
                    try
                    {
                        // Ending the call is where a remote failure surfaces, so it is the first
                        // step inside the inner try.
                        Service.EndCreateDirectory(asyncResult);
                        client.OnEndRequest("FileTransfer", "CreateDirectory");
                        // The callback is optional; with null, the request still runs and its end
                        // is still reported.
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (System.Exception x)
                    {
                        // This catch also takes exceptions thrown by the caller's own callback,
                        // and by then OnEndRequest has already been called for the request.
                        System.Console.WriteLine("!Exception in Method: CreateDirectory - {0}", x.Message);
                        client.HandleException("FileTransfer", "CreateDirectory", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                // Only failures raised while starting the request arrive here; later failures are
                // caught inside the completion delegate.
                System.Console.WriteLine("!Exception in Method: CreateDirectory - {0}", e.Message);
                client.HandleException("FileTransfer", "CreateDirectory", e);
            }
        }

        /// <summary>List the given directory</summary>
        public void ListDirectory(string Directory, string Mask, FileTransfer_ListDirectory_Result callback)
        {
            client.OnStartRequest("FileTransfer", "ListDirectory");
            try
            {
                Service.BeginListDirectory(Directory, Mask, delegate(System.IAsyncResult asyncResult)
                {
                    // Declared inside the delegate so each completion has its own list, and it
                    // stays null if EndListDirectory throws.
                    TRoFileInfo[] FileInfoList = null;
                    try
                    {
                        Service.EndListDirectory(asyncResult, out FileInfoList);
                        client.OnEndRequest("FileTransfer", "ListDirectory");
                        if (callback != null)
                        {
                            callback(FileInfoList);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: ListDirectory - {0}", x.Message);
                        client.HandleException("FileTransfer", "ListDirectory", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: ListDirectory - {0}", e.Message);
                client.HandleException("FileTransfer", "ListDirectory", e);
            }
        }

        /// <summary>Returns the list of directories in the given directory</summary>
        public void GetDirectoryList(string Directory, string Mask, FileTransfer_GetDirectoryList_Result callback)
        {
            client.OnStartRequest("FileTransfer", "GetDirectoryList");
            try
            {
                // The callback is not invoked on failure, so a caller waiting for the list gets no
                // call back and must rely on HandleException.
                Service.BeginGetDirectoryList(Directory, Mask, delegate(System.IAsyncResult asyncResult)
                {
                    TRoFileInfo[] FileInfoList = null;
                    try
                    {
                        Service.EndGetDirectoryList(asyncResult, out FileInfoList);
                        client.OnEndRequest("FileTransfer", "GetDirectoryList");
                        if (callback != null)
                        {
                            callback(FileInfoList);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: GetDirectoryList - {0}", x.Message);
                        client.HandleException("FileTransfer", "GetDirectoryList", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: GetDirectoryList - {0}", e.Message);
                client.HandleException("FileTransfer", "GetDirectoryList", e);
            }
        }

        /// <summary>Returns the list of files in the given directory</summary>
        public void GetFileList(string Directory, string Mask, FileTransfer_GetFileList_Result callback)
        {
            client.OnStartRequest("FileTransfer", "GetFileList");
            try
            {
                Service.BeginGetFileList(Directory, Mask, delegate(System.IAsyncResult asyncResult)
                {
                    TRoFileInfo[] FileInfoList = null;
                    try
                    {
                        Service.EndGetFileList(asyncResult, out FileInfoList);
                        client.OnEndRequest("FileTransfer", "GetFileList");
                        if (callback != null)
                        {
                            callback(FileInfoList);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: GetFileList - {0}", x.Message);
                        client.HandleException("FileTransfer", "GetFileList", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: GetFileList - {0}", e.Message);
                client.HandleException("FileTransfer", "GetFileList", e);
            }
        }

        /// <summary>Download a file in chunks using multiple calls</summary>
        public void DownloadFile(string FileName, long ChunkSize, long Sequence, FileTransfer_DownloadFile_Result callback)
        {
            client.OnStartRequest("FileTransfer", "DownloadFile");
            try
            {
                Service.BeginDownloadFile(FileName, ChunkSize, Sequence, delegate(System.IAsyncResult asyncResult)
                {
                    // FileSize and ChunkData are filled only by EndDownloadFile; on failure the
                    // callback never sees these defaults.
                    System.Int64 FileSize = 0;
                    Binary ChunkData = null;
                    try
                    {
                        Service.EndDownloadFile(asyncResult, out FileSize, out ChunkData);
                        client.OnEndRequest("FileTransfer", "DownloadFile");
                        if (callback != null)
                        {
                            // One chunk per call: fetching a whole file takes a new DownloadFile
                            // call with the next Sequence for each chunk.
                            callback(FileSize, ChunkData);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: DownloadFile - {0}", x.Message);
                        client.HandleException("FileTransfer", "DownloadFile", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: DownloadFile - {0}", e.Message);
                client.HandleException("FileTransfer", "DownloadFile", e);
            }
        }

        /// <summary>Deletes the given file</summary>
        public void DeleteFile(string FileName, FileTransfer_DeleteFile_Result callback)
        {
            client.OnStartRequest("FileTransfer", "DeleteFile");
            try
            {
                // Same pattern as CreateDirectory: the callback takes no arguments and signals
                // only that the delete finished without an exception.
                Service.BeginDeleteFile(FileName, delegate(System.IAsyncResult asyncResult)
                {
                    try
                    {
                        Service.EndDeleteFile(asyncResult);
                        client.OnEndRequest("FileTransfer", "DeleteFile");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Console.WriteLine("!Exception in Method: DeleteFile - {0}", x.Message);
                        client.HandleException("FileTransfer", "DeleteFile", x);
                    }
                }, null);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("!Exception in Method: DeleteFile - {0}", e.Message);
                client.HandleException("FileTransfer", "DeleteFile", e);
            }
        }
    }
}
