using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void ComplianceLog_QueryTransactionLog_Result(TRoCLogLog[] LogList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void ComplianceLog_SetModificationReason_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void ComplianceLog_ClearModificationReason_Result();

	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public interface IComplianceLog : IROService
	{
		void QueryTransactionLog(string TransactionID, out TRoCLogLog[] LogList);
		void SetModificationReason(string Reason);
		void ClearModificationReason();
	}

	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public interface IComplianceLog_Async : IROService_Async, IROService
	{
		IAsyncResult BeginQueryTransactionLog(string TransactionID, AsyncCallback __Callback, object __UserData);
		void EndQueryTransactionLog(IAsyncResult __AsyncResult, out TRoCLogLog[] LogList);
		IAsyncResult BeginSetModificationReason(string Reason, AsyncCallback __Callback, object __UserData);
		void EndSetModificationReason(IAsyncResult __AsyncResult);
		IAsyncResult BeginClearModificationReason(AsyncCallback __Callback, object __UserData);
		void EndClearModificationReason(IAsyncResult __AsyncResult);
	}
}
