using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void FileTransfer_CreateDirectory_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void FileTransfer_DeleteFile_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void FileTransfer_DownloadFile_Result(long FileSize, Binary ChunkData);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void FileTransfer_GetDirectoryList_Result(TRoFileInfo[] FileInfoList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void FileTransfer_GetFileList_Result(TRoFileInfo[] FileInfoList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void FileTransfer_ListDirectory_Result(TRoFileInfo[] FileInfoList);
}
