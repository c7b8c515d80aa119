/*
 * Declares a RemObjects SDK service for handling remote files. It creates directories, lists
 * entries under a directory filtered by a mask, moves a file in numbered chunks in either
 * direction, and deletes files. Results arrive through out parameters.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    
    public interface IFileTransfer : IROService
    {
        void CreateDirectory(String Directory);
        
        void ListDirectory(String Directory, String Mask, out TRoFileInfo[] FileInfoList);
        
        void GetDirectoryList(String Directory, String Mask, out TRoFileInfo[] FileInfoList);
        
        void GetFileList(String Directory, String Mask, out TRoFileInfo[] FileInfoList);
        
        void UploadFile(ref String FileName, Int64 FileSize, Int64 Sequence, Binary ChunkData);
        
        void DownloadFile(String FileName, Int64 ChunkSize, Int64 Sequence, out Int64 FileSize, out Binary ChunkData);
        
        void DeleteFile(String FileName);
    }
}
