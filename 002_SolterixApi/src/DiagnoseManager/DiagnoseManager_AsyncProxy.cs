namespace Solterix.Api.DiagnoseManager
{
    using System;
    using RemObjects.SDK;
    
    
    /// <summary>
    /// Asynchronous client proxy for the remote "DiagnoseManager" interface. Each Begin call sends
    /// one request, and the matching End call reads that request's reply from the same
    /// IAsyncResult.
    /// </summary>
    public class DiagnoseManager_AsyncProxy : AsyncProxy, IDiagnoseManager_Async
    {
        
        public DiagnoseManager_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
                base(aMessage, aClientChannel)
        {
        }
        
        public DiagnoseManager_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
                base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }
        
        public DiagnoseManager_AsyncProxy(IRemoteService aRemoteService) : 
                base(aRemoteService)
        {
        }
        
        public DiagnoseManager_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
                base(aRemoteService, aOverrideInterfaceName)
        {
        }
        
        protected override string __GetInterfaceName()
        {
            // This name has to match the interface name the server publishes. The override
            // constructors change only the active name passed in each request.
            return "DiagnoseManager";
        }
        
        public virtual System.IAsyncResult BeginGetDiagCategoryList(AsyncCallback __Callback, object __UserData)
        {
            IMessage message = __GetMessage();
            // The service and method strings must match the server's definitions exactly, or
            // dispatch fails on the server side.
            message.InitializeRequestMessage(__ClientChannel, "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagCategoryList");
            message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
        }
        
        public virtual string[] EndGetDiagCategoryList(System.IAsyncResult __AsyncResult)
        {
            // Only an IAsyncResult returned by the matching Begin call can be passed here, because
            // the cast expects the channel's own result type.
            IMessage message = ((IClientAsyncResult)(__AsyncResult)).Message;
            // Read with the same name, type and format the server writes. String arrays are
            // streamed as UTF-8, not with the default format.
            string[] ret = ((string[])(message.Read("Result", typeof(string[]), StreamingFormat.Utf8String)));
            // Clear the message once its result has been read, so it holds no reply data when it
            // is used again.
            message.Clear();
            return ret;
        }
        
        public virtual System.IAsyncResult BeginGetDiagList(string category, AsyncCallback __Callback, object __UserData)
        {
            // Parameter(s)
            IMessage message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagList");
            // Parameter names are part of the wire contract and must match the server's declared
            // argument names.
            message.WriteUtf8String("category", category);
            message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
        }
        
        public virtual Diagnose[] EndGetDiagList(System.IAsyncResult __AsyncResult)
        {
            IMessage message = ((IClientAsyncResult)(__AsyncResult)).Message;
            Diagnose[] ret = ((Diagnose[])(message.Read("Result", typeof(Diagnose[]), StreamingFormat.Default)));
            message.Clear();
            return ret;
        }
        
        public virtual System.IAsyncResult BeginGetDiagParameterForm(string diagName, AsyncCallback __Callback, object __UserData)
        {
            // Parameter(s)
            IMessage message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagParameterForm");
            message.WriteUtf8String("diagName", diagName);
            message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
        }
        
        public virtual string[] EndGetDiagParameterForm(System.IAsyncResult __AsyncResult)
        {
            IMessage message = ((IClientAsyncResult)(__AsyncResult)).Message;
            string[] ret = ((string[])(message.Read("Result", typeof(string[]), StreamingFormat.Utf8String)));
            message.Clear();
            return ret;
        }
        
        public virtual System.IAsyncResult BeginStartDiag(string diagName, KeyValuePair[] diagParameter, AsyncCallback __Callback, object __UserData)
        {
            // Parameter(s)
            IMessage message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "DiagnoseManager", __GetActiveInterfaceName(), "StartDiag");
            message.WriteUtf8String("diagName", diagName);
            // The parameter array goes out as a serialized complex type, unlike the plain UTF-8
            // strings.
            message.Write("diagParameter", diagParameter, typeof(KeyValuePair[]), StreamingFormat.Default);
            message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
        }
        
        public virtual void EndStartDiag(System.IAsyncResult __AsyncResult)
        {
            // There is no return value, but calling End still completes the call and clears the
            // reply.
            IMessage message = ((IClientAsyncResult)(__AsyncResult)).Message;
            message.Clear();
        }
        
        public virtual System.IAsyncResult BeginStopDiag(string diagName, AsyncCallback __Callback, object __UserData)
        {
            // Parameter(s)
            IMessage message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "DiagnoseManager", __GetActiveInterfaceName(), "StopDiag");
            message.WriteUtf8String("diagName", diagName);
            message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
        }
        
        public virtual void EndStopDiag(System.IAsyncResult __AsyncResult)
        {
            IMessage message = ((IClientAsyncResult)(__AsyncResult)).Message;
            message.Clear();
        }
        
        public virtual System.IAsyncResult BeginGetDiagResult(string diagName, AsyncCallback __Callback, object __UserData)
        {
            // Parameter(s)
            IMessage message = __GetMessage();
            message.InitializeRequestMessage(__ClientChannel, "DiagnoseManager", __GetActiveInterfaceName(), "GetDiagResult");
            message.WriteUtf8String("diagName", diagName);
            message.FinalizeMessage();
            return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
        }
        
        public virtual DiagResult EndGetDiagResult(System.IAsyncResult __AsyncResult)
        {
            IMessage message = ((IClientAsyncResult)(__AsyncResult)).Message;
            DiagResult ret = ((DiagResult)(message.Read("Result", typeof(DiagResult), StreamingFormat.Default)));
            message.Clear();
            return ret;
        }
    }
}
