/*
 * The Begin/End asynchronous form of IFileTransferService. Each Begin call starts one remote
 * operation and returns an IAsyncResult, which must be passed to the matching End method to get
 * that operation's outputs.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    
    public interface IFileTransferService_Async : IROService_Async, IROService
    {
        IAsyncResult BeginCreateDirectory(String Directory, AsyncCallback __Callback, Object __UserData);
        
        void EndCreateDirectory(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginListDirectory(String Directory, String Mask, AsyncCallback __Callback, Object __UserData);
        
        void EndListDirectory(IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList);

        /// <summary>
        /// FileName is ref on both halves of the call. The name the service returns is read from
        /// the ref parameter of EndUploadFile.
        /// </summary>
        IAsyncResult BeginUploadFile(ref String FileName, Int64 FileSize, Int64 Sequence, Binary CunkData, AsyncCallback __Callback, Object __UserData);

        void EndUploadFile(IAsyncResult __AsyncResult, ref String FileName);

        IAsyncResult BeginDownloadFile(String FileName, Int64 ChunkSize, Int64 Sequence, AsyncCallback __Callback, Object __UserData);

        /// <summary>
        /// Both the total FileSize and the bytes of the chunk for the requested Sequence are
        /// delivered here.
        /// </summary>
        void EndDownloadFile(IAsyncResult __AsyncResult, out Int64 FileSize, out Binary ChunkData);
        
        IAsyncResult BeginDeleteFile(String FileName, AsyncCallback __Callback, Object __UserData);
        
        void EndDeleteFile(IAsyncResult __AsyncResult);
    }
}
