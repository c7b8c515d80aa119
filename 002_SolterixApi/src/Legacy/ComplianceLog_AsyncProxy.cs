/*
 * Gives asynchronous client calls to the remote ComplianceLog interface through the RemObjects SDK
 * AsyncProxy base, with one Begin/End pair per remote operation. Each Begin method first tags the
 * proxy's shared message with a target namespace and a WSDL attribute. It then builds a request
 * for the fixed service name, the active interface name and the operation, writes the parameters
 * by name, finalizes the message and hands it to the client channel's AsyncDispatch. The matching
 * End method takes the message carried by the returned IAsyncResult, reads any out values by name
 * and then clears that message, so each result belongs to its own End call.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;

#pragma warning disable 1591

namespace Solterix.Api.Legacy {
  public class ComplianceLog_AsyncProxy : AsyncProxy, IComplianceLog_Async {
    
    /// <summary>
    /// The constructors only forward their arguments to the base class; request messages ask
    /// __GetActiveInterfaceName for the interface name rather than using the fixed name returned
    /// below directly.
    /// </summary>
    public ComplianceLog_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }
    
    public ComplianceLog_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public ComplianceLog_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
    }
    
    public ComplianceLog_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public ComplianceLog_AsyncProxy(System.Uri aUri) : base(aUri) {
    }
    
    public ComplianceLog_AsyncProxy(string aUrl) : base(aUrl) {
    }
    
    protected override string __GetInterfaceName() {
      return "ComplianceLog";
    }
    
    public virtual System.IAsyncResult BeginQueryTransactionLog(string TransactionID, System.AsyncCallback __Callback, object __UserData) {
      // The attributes are set on the proxy's own message for this channel and cleared in the
      // finally block, so the clearing runs whether the Begin call returns or throws.
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryTransactionLog");
        __msg.WriteUtf8String("TransactionID", TransactionID);
        __msg.FinalizeMessage();
        // Returns once the request is dispatched; the End method later reads the reply from the
        // message attached to this result, not from the local __msg.
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndQueryTransactionLog(System.IAsyncResult __AsyncResult, out TRoCLogLog[] LogList) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The reply is read by the field name LogList as a TRoCLogLog array, and Clear comes only
      // after the read because it empties the message the value is taken from.
      LogList = ((TRoCLogLog[])(__msg.Read("LogList", typeof(TRoCLogLog[]), StreamingFormat.Default)));
      __msg.Clear();
    }
    
    public virtual System.IAsyncResult BeginSetModificationReason(string Reason, System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetModificationReason");
        __msg.WriteUtf8String("Reason", Reason);
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// This operation returns no values, so End only clears the reply message.
    /// </summary>
    public virtual void EndSetModificationReason(System.IAsyncResult __AsyncResult) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      __msg.Clear();
    }

    public virtual System.IAsyncResult BeginClearModificationReason(System.AsyncCallback __Callback, object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.solterix.example/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __msg = __GetMessage();
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ClearModificationReason");
        __msg.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndClearModificationReason(System.IAsyncResult __AsyncResult) {
      IMessage __msg = ((IClientAsyncResult)(__AsyncResult)).Message;
      __msg.Clear();
    }
  }
}
