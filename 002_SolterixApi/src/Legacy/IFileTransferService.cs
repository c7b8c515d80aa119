/*
 * Declares a narrower file service with the same calls as IFileTransfer, minus GetDirectoryList
 * and GetFileList. Uploads and downloads go chunk by chunk, each carrying a Sequence number.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    
    public interface IFileTransferService : IROService
    {
        void CreateDirectory(String Directory);
        
        void ListDirectory(String Directory, String Mask, out TRoFileInfo[] FileInfoList);
        
        void UploadFile(ref String FileName, Int64 FileSize, Int64 Sequence, Binary CunkData);
        
        void DownloadFile(String FileName, Int64 ChunkSize, Int64 Sequence, out Int64 FileSize, out Binary ChunkData);
        
        void DeleteFile(String FileName);
    }
}
