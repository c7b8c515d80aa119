using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{

	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public interface IApplianceManager : IROService
	{
		void GetBackupSets(out TRoBackupSet[] BackupSets);
		void DeleteBackupSet(string SetName);
		void GetBackupProperties(out TRoBackupProperties BackupProperties);
		void SetBackupProperties(TRoBackupProperties BackupProperties);
		void SetApacheSslCertificate(string CertificateFile, string Password);
	}

	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public interface IApplianceManager_Async : IROService_Async, IROService
	{
		IAsyncResult BeginGetBackupSets(AsyncCallback __Callback, object __UserData);
		void EndGetBackupSets(IAsyncResult __AsyncResult, out TRoBackupSet[] BackupSets);
		IAsyncResult BeginDeleteBackupSet(string SetName, AsyncCallback __Callback, object __UserData);
		void EndDeleteBackupSet(IAsyncResult __AsyncResult);
		IAsyncResult BeginGetBackupProperties(AsyncCallback __Callback, object __UserData);
		void EndGetBackupProperties(IAsyncResult __AsyncResult, out TRoBackupProperties BackupProperties);
		IAsyncResult BeginSetBackupProperties(TRoBackupProperties BackupProperties, AsyncCallback __Callback, object __UserData);
		void EndSetBackupProperties(IAsyncResult __AsyncResult);
		IAsyncResult BeginSetApacheSslCertificate(string CertificateFile, string Password, AsyncCallback __Callback, object __UserData);
		void EndSetApacheSslCertificate(IAsyncResult __AsyncResult);
	}
}
