/*
 * Client-side asynchronous proxy for a remote mail-archive service, built on the RemObjects SDK,
 * where each remote operation is split into a Begin method and a matching End method. Each Begin
 * method tags the shared __Message with two channel attributes, gets a request message from
 * __GetMessage, names the service, interface and operation, writes the inputs in a fixed order,
 * finalizes the message and hands it to __ClientChannel.AsyncDispatch. A finally block clears the
 * attributes again whether or not the build or the dispatch throws. Each End method takes the
 * IAsyncResult its Begin returned, reads the named outputs from the message that result carries,
 * and then clears that message. Callers therefore have to pass each pending result to the End
 * method of the same operation, because only that method reads the matching output names and
 * types.
 */
namespace Solterix.Api.Legacy
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using RemObjects.SDK;

  /// <summary>
  /// Asynchronous proxy for interface IMailDepot
  /// </summary>
  public class MailDepot_AsyncProxy : AsyncProxy, IMailDepot_Async {
    /// <summary>
    /// Takes the message format and the client channel directly. The other constructors reach the
    /// same base class through a remote service, a Uri or a URL string, so every Begin and End
    /// method below works the same way whichever constructor was used.
    /// </summary>
    public MailDepot_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Like the constructor above, but it also passes aOverrideInterfaceName to the base class.
    /// Requests ask __GetActiveInterfaceName for the name to send instead of calling
    /// __GetInterfaceName, which leaves room for this override to be used.
    /// </summary>
    public MailDepot_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Lets an IRemoteService supply the message and channel, so the caller doesn't build them
    /// separately.
    /// </summary>
    public MailDepot_AsyncProxy(IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    /// <summary>
    /// Remote-service form that also carries an override interface name, which reaches requests
    /// through __GetActiveInterfaceName.
    /// </summary>
    public MailDepot_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Builds the proxy from a parsed Uri. Setting up the channel and message from it is left to
    /// the base class.
    /// </summary>
    public MailDepot_AsyncProxy(Uri aUri) : 
        base(aUri) {
    }
    
    /// <summary>
    /// String form of the Uri constructor. The URL text goes to the base class unparsed.
    /// </summary>
    public MailDepot_AsyncProxy(string aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Returns the fixed interface name of this proxy. Requests never call it directly, because
    /// each Begin method sends whatever __GetActiveInterfaceName yields.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "MailDepot";
    }
    
    /// <summary>
    /// Takes no operation inputs, so the request carries only its header. __Callback and __UserData
    /// pass unchanged to AsyncDispatch, and the returned IAsyncResult is what
    /// EndGetArchiveConfiguration needs.
    /// </summary>
    public virtual IAsyncResult BeginGetArchiveConfiguration(AsyncCallback __Callback, object __UserData) {
      // The attribute names and values are two parallel arrays, so entry 0 of the names pairs with
      // entry 0 of the values. Both arrays must keep the same length and order in every Begin
      // method.
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      // The try starts only after SetAttributes has run, so the finally always has attributes to
      // remove, even when __GetMessage, a write or the dispatch throws.
      try {
        var __localMessage = this.__GetMessage();
        // "Solterix" and the operation name must match the server's service and method names
        // exactly. A mismatch is only detected by the server, and the error surfaces when the
        // matching End method runs.
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetArchiveConfiguration");
        // FinalizeMessage comes after the last parameter write and before dispatch. Any new input
        // must be written above this call.
        __localMessage.FinalizeMessage();
        // AsyncDispatch returns the pending IAsyncResult at once. The finally still runs before
        // the method returns, so the attributes are gone as soon as the request is dispatched,
        // long before any reply arrives.
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        // This resets the attributes on __Message, not on __localMessage, matching the object that
        // SetAttributes was called on.
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The cast to IClientAsyncResult means the argument must be the object a Begin method of this
    /// proxy returned. Any other IAsyncResult throws InvalidCastException before anything is read.
    /// </summary>
    public virtual void EndGetArchiveConfiguration(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoArchiveConfig ArchiveConfig) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      // Reads the output by its name, "ArchiveConfig", with the declared type and the default
      // streaming format, then casts it back to that type. The name must match the name the server
      // writes.
      ArchiveConfig = ((global::Solterix.Api.Legacy.TRoArchiveConfig)(__localMessage.Read("ArchiveConfig", typeof(global::Solterix.Api.Legacy.TRoArchiveConfig), StreamingFormat.Default)));
      // Clear runs only after the out value has been assigned. No finally surrounds it, so if Read
      // throws, the message is left uncleared.
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends one structured input, the configuration object, under the name "ArchiveConfig". The
    /// reply carries no output.
    /// </summary>
    public virtual IAsyncResult BeginSaveArchiveConfiguration(global::Solterix.Api.Legacy.TRoArchiveConfig ArchiveConfig, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveArchiveConfiguration");
        // The declared type passed to Write tells the serializer how to stream the object, in the
        // same way Read needs the type in EndGetArchiveConfiguration.
        __localMessage.Write("ArchiveConfig", ArchiveConfig, typeof(global::Solterix.Api.Legacy.TRoArchiveConfig), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The operation returns nothing, so this only clears the message carried by the async result.
    /// The cast still rejects any result that no Begin method of this proxy produced.
    /// </summary>
    public virtual void EndSaveArchiveConfiguration(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult) __AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Writes three inputs in this order: ID, RecipientAddresses and the boolean flag. The string
    /// type keeps all recipients in one string, so how they are separated is left to the caller and
    /// the server.
    /// </summary>
    public virtual IAsyncResult BeginDeliverArchivedMessage(string ID, string RecipientAddresses, bool UseMailSealerMsg, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeliverArchivedMessage");
        // The ID is sent as a UTF-8 string here. The policy and agent operations further down use
        // Int32 IDs instead.
        __localMessage.WriteUtf8String("ID", ID);
        __localMessage.WriteUtf8String("RecipientAddresses", RecipientAddresses);
        // The boolean flag goes last. The same flag name appears in the GetMessage family, and
        // each of those methods sends it after the ID.
        __localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Has no output to read, so it only clears the reply message.
    /// </summary>
    public virtual void EndDeliverArchivedMessage(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult) __AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Sends the ID and the flag. The reply is read as a single UTF-8 string by EndGetMessage.
    /// </summary>
    public virtual IAsyncResult BeginGetMessage(string ID, bool UseMailSealerMsg, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessage");
        __localMessage.WriteUtf8String("ID", ID);
        __localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The out parameter and the output field are both named "Message", but they hold a plain
    /// string and are unrelated to the __Message attribute carrier or the IMessage type.
    /// </summary>
    public virtual void EndGetMessage(IAsyncResult __AsyncResult, out string Message) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Message = __localMessage.ReadUtf8String("Message");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Uses the same two inputs as BeginGetMessage, but the reply is a structured array rather than
    /// a string.
    /// </summary>
    public virtual IAsyncResult BeginGetMessageAttachmentList(string ID, bool UseMailSealerMsg, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageAttachmentList");
        __localMessage.WriteUtf8String("ID", ID);
        __localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the whole attachment array in one Read with the default streaming format. The element
    /// type is given as the array type TRoAttachmentItem[].
    /// </summary>
    public virtual void EndGetMessageAttachmentList(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoAttachmentItem[] AttachmentList) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      AttachmentList = ((global::Solterix.Api.Legacy.TRoAttachmentItem[])(__localMessage.Read("AttachmentList", typeof(global::Solterix.Api.Legacy.TRoAttachmentItem[]), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Three inputs in fixed order: ID, then Normalized, then the flag. Swapping the two
    /// WriteBoolean calls would still compile, so their order must be checked by eye.
    /// </summary>
    public virtual IAsyncResult BeginGetMessageHeader(string ID, bool Normalized, bool UseMailSealerMsg, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageHeader");
        __localMessage.WriteUtf8String("ID", ID);
        // The Normalized flag sits between the ID and the flag. It is the one input that sets this
        // request apart from its neighbours.
        __localMessage.WriteBoolean("Normalized", Normalized);
        __localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The header comes back as one UTF-8 string named "MessageHeader".
    /// </summary>
    public virtual void EndGetMessageHeader(IAsyncResult __AsyncResult, out string MessageHeader) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      MessageHeader = __localMessage.ReadUtf8String("MessageHeader");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Same request shape as BeginGetMessageTextBody, differing only in the operation name, so the
    /// two reply names must not be mixed up.
    /// </summary>
    public virtual IAsyncResult BeginGetMessageHtmlBody(string ID, bool UseMailSealerMsg, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageHtmlBody");
        __localMessage.WriteUtf8String("ID", ID);
        __localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads "HtmlBody". Using the text-body End method on this result would look for "TextBody"
    /// instead.
    /// </summary>
    public virtual void EndGetMessageHtmlBody(IAsyncResult __AsyncResult, out string HtmlBody) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      HtmlBody = __localMessage.ReadUtf8String("HtmlBody");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends the ID and the flag, and asks for the plain-text body.
    /// </summary>
    public virtual IAsyncResult BeginGetMessageTextBody(string ID, bool UseMailSealerMsg, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageTextBody");
        __localMessage.WriteUtf8String("ID", ID);
        __localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the single UTF-8 output "TextBody", then clears the message.
    /// </summary>
    public virtual void EndGetMessageTextBody(IAsyncResult __AsyncResult, out string TextBody) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      TextBody = __localMessage.ReadUtf8String("TextBody");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends a single structured query object under the name "Query". Any filter values travel
    /// inside that object, not as separate parameters.
    /// </summary>
    public virtual IAsyncResult BeginQueryMailDepot(global::Solterix.Api.Legacy.TRoMailDepotQuery Query, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryMailDepot");
        __localMessage.Write("Query", Query, typeof(global::Solterix.Api.Legacy.TRoMailDepotQuery), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The result is one structured object named "QueryResult", read and cast with its declared
    /// type.
    /// </summary>
    public virtual void EndQueryMailDepot(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoMailDepotQueryResult QueryResult) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      QueryResult = ((global::Solterix.Api.Legacy.TRoMailDepotQueryResult)(__localMessage.Read("QueryResult", typeof(global::Solterix.Api.Legacy.TRoMailDepotQueryResult), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends two file-name strings, MsgFilename then RfcFilename. The reply is a transaction
    /// identifier string.
    /// </summary>
    public virtual IAsyncResult BeginArchiveOutlookMessage(string MsgFilename, string RfcFilename, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ArchiveOutlookMessage");
        __localMessage.WriteUtf8String("MsgFilename", MsgFilename);
        __localMessage.WriteUtf8String("RfcFilename", RfcFilename);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    public virtual void EndArchiveOutlookMessage(IAsyncResult __AsyncResult, out string TransactionID) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      TransactionID = __localMessage.ReadUtf8String("TransactionID");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// The second variant keeps MsgFilename but replaces the second file name with a string array
    /// named "ACL".
    /// </summary>
    public virtual IAsyncResult BeginArchiveOutlookMessage2(string MsgFilename, string[] ACL, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ArchiveOutlookMessage2");
        __localMessage.WriteUtf8String("MsgFilename", MsgFilename);
        // String arrays in this class are written with StreamingFormat.UTF8String, not Default.
        // EndQueryMBTree reads its array the same way, so the elements are streamed as UTF-8
        // strings.
        __localMessage.Write("ACL", ACL, typeof(string[]), StreamingFormat.UTF8String);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Both archive variants return their result under the same name, "TransactionID", so the only
    /// difference between them is in their requests.
    /// </summary>
    public virtual void EndArchiveOutlookMessage2(IAsyncResult __AsyncResult, out string TransactionID) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      TransactionID = __localMessage.ReadUtf8String("TransactionID");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Has no inputs. The full policy list comes back as one array in EndGetMailDepotPolicyList.
    /// </summary>
    public virtual IAsyncResult BeginGetMailDepotPolicyList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMailDepotPolicyList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the policy array by the name "PolicyList" with the default format. Each element is a
    /// TRoMailDepotPolicy.
    /// </summary>
    public virtual void EndGetMailDepotPolicyList(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoMailDepotPolicy[] PolicyList) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      PolicyList = ((global::Solterix.Api.Legacy.TRoMailDepotPolicy[])(__localMessage.Read("PolicyList", typeof(global::Solterix.Api.Legacy.TRoMailDepotPolicy[]), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// A policy is addressed by an Int32 ID, written with WriteInt32. Any int value, including 0 or
    /// a negative one, is sent without a check.
    /// </summary>
    public virtual IAsyncResult BeginGetMailDepotPolicy(int ID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMailDepotPolicy");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads a single policy under the name "Policy".
    /// </summary>
    public virtual void EndGetMailDepotPolicy(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoMailDepotPolicy Policy) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Policy = ((global::Solterix.Api.Legacy.TRoMailDepotPolicy)(__localMessage.Read("Policy", typeof(global::Solterix.Api.Legacy.TRoMailDepotPolicy), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Policy is a ref parameter, but this method only reads it for the Write and never assigns it.
    /// The server's version arrives only through EndSaveMailDepotPolicy.
    /// </summary>
    public virtual IAsyncResult BeginSaveMailDepotPolicy(ref global::Solterix.Api.Legacy.TRoMailDepotPolicy Policy, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveMailDepotPolicy");
        __localMessage.Write("Policy", Policy, typeof(global::Solterix.Api.Legacy.TRoMailDepotPolicy), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Overwrites the caller's Policy variable with the object the server returns under "Policy".
    /// Whatever the caller passed in is replaced once Read succeeds.
    /// </summary>
    public virtual void EndSaveMailDepotPolicy(IAsyncResult __AsyncResult, ref global::Solterix.Api.Legacy.TRoMailDepotPolicy Policy) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Policy = ((global::Solterix.Api.Legacy.TRoMailDepotPolicy)(__localMessage.Read("Policy", typeof(global::Solterix.Api.Legacy.TRoMailDepotPolicy), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends only the Int32 ID. The reply has no outputs.
    /// </summary>
    public virtual IAsyncResult BeginDeleteMailDepotPolicy(int ID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteMailDepotPolicy");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Only clears the reply, because a delete returns nothing.
    /// </summary>
    public virtual void EndDeleteMailDepotPolicy(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult) __AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Two Int32 inputs in order: ID, then Priority. Both are sent without range checks.
    /// </summary>
    public virtual IAsyncResult BeginSetMailDepotPolicyPriority(int ID, int Priority, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetMailDepotPolicyPriority");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.WriteInt32("Priority", Priority);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Only clears the reply message.
    /// </summary>
    public virtual void EndSetMailDepotPolicyPriority(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult) __AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Has no inputs. The agent list comes back as an array through EndGetMsxAgentList.
    /// </summary>
    public virtual IAsyncResult BeginGetMsxAgentList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMsxAgentList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the array named "AgentList" with element type TRoMsxAgent.
    /// </summary>
    public virtual void EndGetMsxAgentList(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoMsxAgent[] AgentList) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      AgentList = ((global::Solterix.Api.Legacy.TRoMsxAgent[])(__localMessage.Read("AgentList", typeof(global::Solterix.Api.Legacy.TRoMsxAgent[]), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Agents, like policies, are addressed by an Int32 ID.
    /// </summary>
    public virtual IAsyncResult BeginGetMsxAgent(int ID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMsxAgent");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads one agent object named "Agent".
    /// </summary>
    public virtual void EndGetMsxAgent(IAsyncResult __AsyncResult, out global::Solterix.Api.Legacy.TRoMsxAgent Agent) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Agent = ((global::Solterix.Api.Legacy.TRoMsxAgent)(__localMessage.Read("Agent", typeof(global::Solterix.Api.Legacy.TRoMsxAgent), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Follows the same ref pattern as BeginSaveMailDepotPolicy: Agent is written but not changed
    /// here.
    /// </summary>
    public virtual IAsyncResult BeginSaveMsxAgent(ref global::Solterix.Api.Legacy.TRoMsxAgent Agent, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveMsxAgent");
        __localMessage.Write("Agent", Agent, typeof(global::Solterix.Api.Legacy.TRoMsxAgent), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Replaces the caller's Agent with the server's returned copy.
    /// </summary>
    public virtual void EndSaveMsxAgent(IAsyncResult __AsyncResult, ref global::Solterix.Api.Legacy.TRoMsxAgent Agent) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Agent = ((global::Solterix.Api.Legacy.TRoMsxAgent)(__localMessage.Read("Agent", typeof(global::Solterix.Api.Legacy.TRoMsxAgent), StreamingFormat.Default)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends the Int32 agent ID. The reply carries nothing.
    /// </summary>
    public virtual IAsyncResult BeginDeleteMsxAgent(int ID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteMsxAgent");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Only clears the message, because the delete has no outputs.
    /// </summary>
    public virtual void EndDeleteMsxAgent(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult) __AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Sends Hostname as UTF-8 and Port as Int32. The port is not checked against the 0 to 65535
    /// range before sending.
    /// </summary>
    public virtual IAsyncResult BeginQueryMsxAgentName(string Hostname, int Port, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryMsxAgentName");
        __localMessage.WriteUtf8String("Hostname", Hostname);
        __localMessage.WriteInt32("Port", Port);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the agent name as one UTF-8 string.
    /// </summary>
    public virtual void EndQueryMsxAgentName(IAsyncResult __AsyncResult, out string AgentName) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      AgentName = __localMessage.ReadUtf8String("AgentName");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends three inputs in order: Hostname, Port and AgentType. AgentType is a plain Int32 with
    /// no validation on this side.
    /// </summary>
    public virtual IAsyncResult BeginIsMsxAgentRunning(string Hostname, int Port, int AgentType, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "IsMsxAgentRunning");
        __localMessage.WriteUtf8String("Hostname", Hostname);
        __localMessage.WriteInt32("Port", Port);
        __localMessage.WriteInt32("AgentType", AgentType);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The running state comes back as a single boolean named "IsRunning".
    /// </summary>
    public virtual void EndIsMsxAgentRunning(IAsyncResult __AsyncResult, out bool IsRunning) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      IsRunning = __localMessage.ReadBoolean("IsRunning");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Uses the same Hostname and Port inputs as BeginQueryMsxAgentName, but the reply is a string
    /// array.
    /// </summary>
    public virtual IAsyncResult BeginQueryMBTree(string Hostname, int Port, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryMBTree");
        __localMessage.WriteUtf8String("Hostname", Hostname);
        __localMessage.WriteInt32("Port", Port);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads the string array with StreamingFormat.UTF8String, matching how this class writes its
    /// own string arrays.
    /// </summary>
    public virtual void EndQueryMBTree(IAsyncResult __AsyncResult, out string[] MBTree) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      MBTree = ((string[])(__localMessage.Read("MBTree", typeof(string[]), StreamingFormat.UTF8String)));
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends Hostname, Port and then the mailbox list. The list is a string array streamed in
    /// UTF8String format.
    /// </summary>
    public virtual IAsyncResult BeginRunArchiveMBs(string Hostname, int Port, string[] MBList, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RunArchiveMBs");
        __localMessage.WriteUtf8String("Hostname", Hostname);
        __localMessage.WriteInt32("Port", Port);
        __localMessage.Write("MBList", MBList, typeof(string[]), StreamingFormat.UTF8String);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The boolean output is named "ExmaResult" exactly. Reading any other spelling would not find
    /// the value.
    /// </summary>
    public virtual void EndRunArchiveMBs(IAsyncResult __AsyncResult, out bool ExmaResult) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      ExmaResult = __localMessage.ReadBoolean("ExmaResult");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Unlike the neighbouring operations, this request sends no Port, only Hostname and MBList.
    /// </summary>
    public virtual IAsyncResult BeginRemoveMBsFromArchivedObjects(string Hostname, string[] MBList, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RemoveMBsFromArchivedObjects");
        __localMessage.WriteUtf8String("Hostname", Hostname);
        __localMessage.Write("MBList", MBList, typeof(string[]), StreamingFormat.UTF8String);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// Only clears the reply message, because nothing comes back.
    /// </summary>
    public virtual void EndRemoveMBsFromArchivedObjects(IAsyncResult __AsyncResult) {
      ((IClientAsyncResult) __AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Sends Hostname and Port with no list, unlike BeginRunArchiveMBs.
    /// </summary>
    public virtual IAsyncResult BeginRunArchiveJMBs(string Hostname, int Port, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new[] {
                "targetnamespace",
                "wsdl"}, new[] {
                "http://service.maildepot.solterix.com/",
                "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        var __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RunArchiveJMBs");
        __localMessage.WriteUtf8String("Hostname", Hostname);
        __localMessage.WriteInt32("Port", Port);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
    }
    
    /// <summary>
    /// The output name here is "ExaaResult", which differs from "ExmaResult" in EndRunArchiveMBs.
    /// Each End method must use its own name.
    /// </summary>
    public virtual void EndRunArchiveJMBs(IAsyncResult __AsyncResult, out bool ExaaResult) {
      var __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      ExaaResult = __localMessage.ReadBoolean("ExaaResult");
      __localMessage.Clear();
    }
  }
}
