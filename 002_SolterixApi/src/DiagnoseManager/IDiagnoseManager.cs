using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.DiagnoseManager
{
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public interface IDiagnoseManager : IROService
	{
		string[] GetDiagCategoryList();
		Diagnose[] GetDiagList(string category);
		string[] GetDiagParameterForm(string diagName);
		void StartDiag(string diagName, KeyValuePair[] diagParameter);
		void StopDiag(string diagName);
		DiagResult GetDiagResult(string diagName);
	}

	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public interface IDiagnoseManager_Async : IROService_Async, IROService
	{
		IAsyncResult BeginGetDiagCategoryList(AsyncCallback __Callback, object __UserData);
		string[] EndGetDiagCategoryList(IAsyncResult __AsyncResult);
		IAsyncResult BeginGetDiagList(string category, AsyncCallback __Callback, object __UserData);
		Diagnose[] EndGetDiagList(IAsyncResult __AsyncResult);
		IAsyncResult BeginGetDiagParameterForm(string diagName, AsyncCallback __Callback, object __UserData);
		string[] EndGetDiagParameterForm(IAsyncResult __AsyncResult);
		IAsyncResult BeginStartDiag(string diagName, KeyValuePair[] diagParameter, AsyncCallback __Callback, object __UserData);
		void EndStartDiag(IAsyncResult __AsyncResult);
		IAsyncResult BeginStopDiag(string diagName, AsyncCallback __Callback, object __UserData);
		void EndStopDiag(IAsyncResult __AsyncResult);
		IAsyncResult BeginGetDiagResult(string diagName, AsyncCallback __Callback, object __UserData);
		DiagResult EndGetDiagResult(IAsyncResult __AsyncResult);
	}
}
