/*
 * The Begin/End asynchronous form of IFileTransfer, which adds directory-only and file-only
 * listings to the set in IFileTransferService_Async. Each Begin returns an IAsyncResult that must
 * go to the End method of the same operation, where the outputs and any error from the call
 * arrive.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    
    public interface IFileTransfer_Async : IROService_Async, IROService
    {
        IAsyncResult BeginCreateDirectory(String Directory, AsyncCallback __Callback, Object __UserData);
        
        void EndCreateDirectory(IAsyncResult __AsyncResult);
        
        IAsyncResult BeginListDirectory(String Directory, String Mask, AsyncCallback __Callback, Object __UserData);
        
        void EndListDirectory(IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList);
        
        /// <summary>
        /// GetDirectoryList and GetFileList take the same Directory and Mask inputs as
        /// ListDirectory and return the same TRoFileInfo array type.
        /// </summary>
        IAsyncResult BeginGetDirectoryList(String Directory, String Mask, AsyncCallback __Callback, Object __UserData);
        
        void EndGetDirectoryList(IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList);
        
        IAsyncResult BeginGetFileList(String Directory, String Mask, AsyncCallback __Callback, Object __UserData);
        
        void EndGetFileList(IAsyncResult __AsyncResult, out TRoFileInfo[] FileInfoList);
        
        /// <summary>
        /// The chunk parameter is named ChunkData here, while IFileTransferService_Async names it
        /// CunkData. Named arguments must use the right name for each interface.
        /// </summary>
        IAsyncResult BeginUploadFile(ref String FileName, Int64 FileSize, Int64 Sequence, Binary ChunkData, AsyncCallback __Callback, Object __UserData);
        
        void EndUploadFile(IAsyncResult __AsyncResult, ref String FileName);

        IAsyncResult BeginDownloadFile(String FileName, Int64 ChunkSize, Int64 Sequence, AsyncCallback __Callback, Object __UserData);

        void EndDownloadFile(IAsyncResult __AsyncResult, out Int64 FileSize, out Binary ChunkData);

        IAsyncResult BeginDeleteFile(String FileName, AsyncCallback __Callback, Object __UserData);

        void EndDeleteFile(IAsyncResult __AsyncResult);
    }
}
