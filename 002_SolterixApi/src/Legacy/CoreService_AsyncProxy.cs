/*
 * Sends calls to a remote service through the RemObjects SDK using the Begin/End asynchronous
 * pattern. Each operation has a Begin method that puts the service, library and operation names on
 * a request message, writes the inputs as named fields, finalizes the message and hands it to the
 * client channel, which returns an IAsyncResult straight away. The matching End method takes that
 * IAsyncResult back, reads the named output fields from the message it carries, and clears that
 * message. Between calls, the only state the methods touch is the proxy's inherited __Message and
 * __ClientChannel. Each Begin puts two attributes on __Message before building the request and
 * removes them in a finally block.
 */
using System;
using RemObjects.SDK;

namespace Solterix.Api.Legacy {
  /// <summary>
  /// Implements ICoreService_Async on top of the SDK's AsyncProxy base class. Every operation
  /// method is virtual, so a subclass can override a single call without copying the rest. The
  /// class declares no fields of its own and relies entirely on the base class's message, channel
  /// and interface-name helpers.
  /// </summary>
  public class CoreService_AsyncProxy : RemObjects.SDK.AsyncProxy, ICoreService_Async {
  
    /// <summary>
    /// Binds the proxy to a message object and a channel that the caller already owns. Each
    /// constructor passes its arguments straight to the matching AsyncProxy constructor and adds
    /// nothing of its own.
    /// </summary>
    public CoreService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}
    
    /// <summary>
    /// Same as the two-argument form, but aOverrideInterfaceName is passed to the base class
    /// alongside the message and channel. Requests take their interface name from
    /// __GetActiveInterfaceName, not from __GetInterfaceName directly.
    /// </summary>
    public CoreService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}
    
    /// <summary>
    /// Takes its message and channel settings from an IRemoteService instead of separate objects,
    /// leaving the base class to resolve them.
    /// </summary>
    public CoreService_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {}
    
    /// <summary>
    /// IRemoteService form that also hands an override interface name to the base class.
    /// </summary>
    public CoreService_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}
    
    /// <summary>
    /// Builds the proxy from a Uri and lets the base class set up the message and channel for that
    /// target.
    /// </summary>
    public CoreService_AsyncProxy(Uri aUri) : base(aUri) {}
    
    /// <summary>
    /// String-URL form of the Uri constructor; the text goes to the base class unparsed here.
    /// </summary>
    public CoreService_AsyncProxy(string aUrl) : base(aUrl) {}
    
    /// <summary>
    /// Supplies the default interface name for this proxy. The override constructors hand a
    /// different name to the base class, and the request-building code reads the name through
    /// __GetActiveInterfaceName.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "CoreService";
    }
    
    /// <summary>
    /// Starts the Ping call, which takes no inputs. This method shows the sequence that every Begin
    /// method in the class follows: set attributes, obtain a message, initialize it with the
    /// operation name, write inputs, finalize, dispatch, then clear attributes in finally. Pass the
    /// returned IAsyncResult to EndPing to collect ConnectionState.
    /// </summary>
    public virtual IAsyncResult BeginPing(AsyncCallback __Callback, object __UserData) {
      // The two string arrays are parallel: the first name pairs with the first value and the
      // second name with the second value. Reordering either array alone would attach each value
      // to the wrong attribute name.
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        // The request is built on this local message. EndPing later gets its reply through
        // IClientAsyncResult.Message instead of reading any proxy field.
        IMessage __localMessage = this.__GetMessage();
        // "Solterix" is the library name and "Ping" the operation name. Both must match the
        // server's definition exactly.
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "Ping");
        // FinalizeMessage comes after the last field is written and before AsyncDispatch, so every
        // input must be written above this line.
        __localMessage.FinalizeMessage();
        // AsyncDispatch returns without waiting for the reply. __Callback and __UserData go to the
        // channel unchanged, and under the Begin/End pattern the caller calls EndPing from the
        // callback or once the IAsyncResult completes.
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        // Runs whether initialization, writing or dispatch succeeded or threw. This keeps the
        // attributes from staying on the shared __Message and leaking into the next call made
        // through this proxy.
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Completes a Ping and reads ConnectionState as a 32-bit integer. The field name and width
    /// must match what the server writes for this operation.
    /// </summary>
    public virtual void EndPing(IAsyncResult __AsyncResult, out int ConnectionState) {
      // The cast succeeds only for an IAsyncResult that implements IClientAsyncResult, such as the
      // one AsyncDispatch returned. Any other object makes this line throw InvalidCastException.
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      ConnectionState = __localMessage.ReadInt32("ConnectionState");
      // The output is read into ConnectionState before Clear, because the value comes from this
      // message. Clearing first would leave nothing to read.
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Starts GetVersion, which sends no input fields; only the operation name identifies the
    /// request.
    /// </summary>
    public virtual IAsyncResult BeginGetVersion(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetVersion");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads the Version output as a UTF-8 string, matching the WriteUtf8String encoding the Begin
    /// methods use for string inputs.
    /// </summary>
    public virtual void EndGetVersion(IAsyncResult __AsyncResult, out string Version) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Version = __localMessage.ReadUtf8String("Version");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Starts AddDeputy with two 64-bit IDs. IDs up to long.MaxValue fit here, unlike the
    /// bridge-policy methods, which send 32-bit IDs.
    /// </summary>
    public virtual IAsyncResult BeginAddDeputy(long UserID, long RecipientID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddDeputy");
        // Fields are written by name in the order UserID then RecipientID, the same order
        // DeleteDeputy uses. Changing a name here breaks the match with the server's parameter of
        // that name.
        __localMessage.WriteInt64("UserID", UserID);
        __localMessage.WriteInt64("RecipientID", RecipientID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// AddDeputy returns no outputs, but the caller still calls this to finish the call and release
    /// the reply through Clear.
    /// </summary>
    public virtual void EndAddDeputy(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends both passwords as UTF-8 string fields and takes no user ID. SetPassword is the variant
    /// that names the target user explicitly.
    /// </summary>
    public virtual IAsyncResult BeginChangePassword(string OldPassword, string NewPassword, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ChangePassword");
        __localMessage.WriteUtf8String("OldPassword", OldPassword);
        __localMessage.WriteUtf8String("NewPassword", NewPassword);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// No outputs to read. The call only completes the operation and clears the reply message.
    /// </summary>
    public virtual void EndChangePassword(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Like ChangePassword, but identifies the user by a 64-bit UserID and sends only the new
    /// password, with no old one.
    /// </summary>
    public virtual IAsyncResult BeginSetPassword(long UserID, string NewPassword, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetPassword");
        __localMessage.WriteInt64("UserID", UserID);
        __localMessage.WriteUtf8String("NewPassword", NewPassword);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndSetPassword(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Writes Username, Realm and Password as three UTF-8 fields in that order, then dispatches.
    /// The result is collected by EndAuthenticateUser.
    /// </summary>
    public virtual IAsyncResult BeginAuthenticateUser(string Username, string Realm, string Password, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AuthenticateUser");
        __localMessage.WriteUtf8String("Username", Username);
        __localMessage.WriteUtf8String("Realm", Realm);
        __localMessage.WriteUtf8String("Password", Password);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads Authenticated as a boolean from the reply. A credential check therefore comes back as
    /// this false or true value, not as a failed call.
    /// </summary>
    public virtual void EndAuthenticateUser(IAsyncResult __AsyncResult, out bool Authenticated) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Authenticated = __localMessage.ReadBoolean("Authenticated");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends a single 64-bit ConfirmationID. The confirmed recipient comes back through
    /// EndConfirmLocalRecipient.
    /// </summary>
    public virtual IAsyncResult BeginConfirmLocalRecipient(long ConfirmationID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ConfirmLocalRecipient");
        __localMessage.WriteInt64("ConfirmationID", ConfirmationID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads the Recipient field as a TRoLocalRecipient using the default streaming format, then
    /// casts the object Read returns. The same field name and type appear in EndGetLocalRecipient.
    /// </summary>
    public virtual void EndConfirmLocalRecipient(IAsyncResult __AsyncResult, out TRoLocalRecipient Recipient) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      // The typeof argument tells Read which complex type to build, and the cast must name that
      // same type or it throws.
      Recipient = (TRoLocalRecipient) __localMessage.Read("Recipient", typeof(TRoLocalRecipient), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Mirror of AddDeputy: the same two 64-bit fields, UserID and RecipientID, in the same order,
    /// under the operation name DeleteDeputy.
    /// </summary>
    public virtual IAsyncResult BeginDeleteDeputy(long UserID, long RecipientID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteDeputy");
        __localMessage.WriteInt64("UserID", UserID);
        __localMessage.WriteInt64("RecipientID", RecipientID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// No result values; finishing the call only clears the reply.
    /// </summary>
    public virtual void EndDeleteDeputy(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the deputy list with no inputs. The result arrives as a plain string array rather
    /// than a complex type.
    /// </summary>
    public virtual IAsyncResult BeginGetDeputies(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetDeputies");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads Deputies as string[] with StreamingFormat.Utf8String, so each element is decoded as
    /// UTF-8. The Default format used for the complex types would not match how these elements are
    /// streamed.
    /// </summary>
    public virtual void EndGetDeputies(IAsyncResult __AsyncResult, out string[] Deputies) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Deputies = (string[]) __localMessage.Read("Deputies", typeof(string[]), StreamingFormat.Utf8String);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Asks for the group policy without passing any group or user ID.
    /// </summary>
    public virtual IAsyncResult BeginGetGroupPolicy(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetGroupPolicy");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads a single TRoGroupPolicy under the field name Policy.
    /// </summary>
    public virtual void EndGetGroupPolicy(IAsyncResult __AsyncResult, out TRoGroupPolicy Policy) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Policy = (TRoGroupPolicy) __localMessage.Read("Policy", typeof(TRoGroupPolicy), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the realm list; there are no filter inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetRealmList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetRealmList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads RealmList as a TRoRealm array in the default format, cast from the object that Read
    /// returns.
    /// </summary>
    public virtual void EndGetRealmList(IAsyncResult __AsyncResult, out TRoRealm[] RealmList) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      RealmList = (TRoRealm[]) __localMessage.Read("RealmList", typeof(TRoRealm[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Looks up one local recipient by its 64-bit LocalRecipientID.
    /// </summary>
    public virtual IAsyncResult BeginGetLocalRecipient(long LocalRecipientID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLocalRecipient");
        __localMessage.WriteInt64("LocalRecipientID", LocalRecipientID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads the Recipient field, the same name and type that EndConfirmLocalRecipient reads.
    /// </summary>
    public virtual void EndGetLocalRecipient(IAsyncResult __AsyncResult, out TRoLocalRecipient Recipient) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Recipient = (TRoLocalRecipient) __localMessage.Read("Recipient", typeof(TRoLocalRecipient), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends UserID, not a recipient ID, so the list returned is selected by user.
    /// </summary>
    public virtual IAsyncResult BeginGetLocalRecipientList(long UserID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLocalRecipientList");
        __localMessage.WriteInt64("UserID", UserID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads LocalRecipients as a TRoLocalRecipient array; the field name differs from the
    /// Recipient field used by the single-item reads.
    /// </summary>
    public virtual void EndGetLocalRecipientList(IAsyncResult __AsyncResult, out TRoLocalRecipient[] LocalRecipients) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      LocalRecipients = (TRoLocalRecipient[]) __localMessage.Read("LocalRecipients", typeof(TRoLocalRecipient[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Deletes by the same 64-bit LocalRecipientID that GetLocalRecipient takes.
    /// </summary>
    public virtual IAsyncResult BeginDeleteLocalRecipient(long LocalRecipientID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteLocalRecipient");
        __localMessage.WriteInt64("LocalRecipientID", LocalRecipientID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// No outputs; only completes the call and clears the reply.
    /// </summary>
    public virtual void EndDeleteLocalRecipient(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the user list with no inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetUserList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetUserList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads Users as a TRoUser array.
    /// </summary>
    public virtual void EndGetUserList(IAsyncResult __AsyncResult, out TRoUser[] Users) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Users = (TRoUser[]) __localMessage.Read("Users", typeof(TRoUser[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Fetches one user by its 64-bit UserID. EndGetUser reads the result under the field name
    /// UserItem.
    /// </summary>
    public virtual IAsyncResult BeginGetUser(long UserID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetUser");
        __localMessage.WriteInt64("UserID", UserID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads UserItem as a TRoUser, the same field name and type that EndGetSessionUser and
    /// EndSaveUser read.
    /// </summary>
    public virtual void EndGetUser(IAsyncResult __AsyncResult, out TRoUser UserItem) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      UserItem = (TRoUser) __localMessage.Read("UserItem", typeof(TRoUser), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Unlike GetUser, this sends no UserID. The request carries only the operation name.
    /// </summary>
    public virtual IAsyncResult BeginGetSessionUser(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetSessionUser");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads the UserItem field, the same name GetUser uses, so both results deserialize to TRoUser
    /// in the same way.
    /// </summary>
    public virtual void EndGetSessionUser(IAsyncResult __AsyncResult, out TRoUser UserItem) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      UserItem = (TRoUser) __localMessage.Read("UserItem", typeof(TRoUser), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// UserItem is a ref parameter, but this method only reads it to write the request and never
    /// assigns it. The updated object comes back through EndSaveUser's ref parameter.
    /// </summary>
    public virtual IAsyncResult BeginSaveUser(ref TRoUser UserItem, string Password, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveUser");
        // Writes the whole TRoUser object in the default format, then the password as a separate
        // UTF-8 field. The password is not part of the user object.
        __localMessage.Write("UserItem", UserItem, typeof(TRoUser), StreamingFormat.Default);
        __localMessage.WriteUtf8String("Password", Password);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Overwrites the caller's UserItem variable with the TRoUser read from the reply. Pass the
    /// same variable used in BeginSaveUser to receive the server's version of that object.
    /// </summary>
    public virtual void EndSaveUser(IAsyncResult __AsyncResult, ref TRoUser UserItem) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      UserItem = (TRoUser) __localMessage.Read("UserItem", typeof(TRoUser), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Deletes a user by its 64-bit UserID; the result comes through EndDeleteUser, which returns
    /// nothing.
    /// </summary>
    public virtual IAsyncResult BeginDeleteUser(long UserID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteUser");
        __localMessage.WriteInt64("UserID", UserID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndDeleteUser(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the group list with no inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetGroupList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetGroupList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads GroupList as a TRoGroup array.
    /// </summary>
    public virtual void EndGetGroupList(IAsyncResult __AsyncResult, out TRoGroup[] GroupList) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      GroupList = (TRoGroup[]) __localMessage.Read("GroupList", typeof(TRoGroup[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Fetches one group by its 64-bit GroupID.
    /// </summary>
    public virtual IAsyncResult BeginGetGroup(long GroupID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetGroup");
        __localMessage.WriteInt64("GroupID", GroupID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads the Group field, the same name SaveGroup writes and reads back.
    /// </summary>
    public virtual void EndGetGroup(IAsyncResult __AsyncResult, out TRoGroup Group) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Group = (TRoGroup) __localMessage.Read("Group", typeof(TRoGroup), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Same ref pattern as BeginSaveUser: the Group argument is only read here. The returned object
    /// is delivered through EndSaveGroup.
    /// </summary>
    public virtual IAsyncResult BeginSaveGroup(ref TRoGroup Group, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveGroup");
        __localMessage.Write("Group", Group, typeof(TRoGroup), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Replaces the caller's Group variable with the TRoGroup that the reply carries under the
    /// field name Group.
    /// </summary>
    public virtual void EndSaveGroup(IAsyncResult __AsyncResult, ref TRoGroup Group) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Group = (TRoGroup) __localMessage.Read("Group", typeof(TRoGroup), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Deletes by the 64-bit GroupID used by GetGroup.
    /// </summary>
    public virtual IAsyncResult BeginDeleteGroup(long GroupID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteGroup");
        __localMessage.WriteInt64("GroupID", GroupID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndDeleteGroup(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests a user profile without sending any user ID.
    /// </summary>
    public virtual IAsyncResult BeginGetUserProfile(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetUserProfile");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads a single TRoUserProfile under the field name Profile, the name SaveUserProfile writes.
    /// </summary>
    public virtual void EndGetUserProfile(IAsyncResult __AsyncResult, out TRoUserProfile Profile) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      Profile = (TRoUserProfile) __localMessage.Read("Profile", typeof(TRoUserProfile), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends RecipientAddress as one UTF-8 string. EndRequestLocalRecipient returns no values.
    /// </summary>
    public virtual IAsyncResult BeginRequestLocalRecipient(string RecipientAddress, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RequestLocalRecipient");
        __localMessage.WriteUtf8String("RecipientAddress", RecipientAddress);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndRequestLocalRecipient(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Recipient is passed by value, not by ref. The saved object is not sent back;
    /// EndSaveLocalRecipient reads only a 64-bit ID.
    /// </summary>
    public virtual IAsyncResult BeginSaveLocalRecipient(TRoLocalRecipient Recipient, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveLocalRecipient");
        __localMessage.Write("Recipient", Recipient, typeof(TRoLocalRecipient), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads RecipientID as a 64-bit integer, the same width the recipient lookup and delete calls
    /// send.
    /// </summary>
    public virtual void EndSaveLocalRecipient(IAsyncResult __AsyncResult, out long RecipientID) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      RecipientID = __localMessage.ReadInt64("RecipientID");
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Writes the whole TRoUserProfile under the field name Profile, the same name
    /// EndGetUserProfile reads.
    /// </summary>
    public virtual IAsyncResult BeginSaveUserProfile(TRoUserProfile Profile, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveUserProfile");
        __localMessage.Write("Profile", Profile, typeof(TRoUserProfile), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// No outputs; only completes the call.
    /// </summary>
    public virtual void EndSaveUserProfile(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends PrimaryAddress as a single UTF-8 string; there are no outputs.
    /// </summary>
    public virtual IAsyncResult BeginSetPrimaryAddress(string PrimaryAddress, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetPrimaryAddress");
        __localMessage.WriteUtf8String("PrimaryAddress", PrimaryAddress);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndSetPrimaryAddress(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Sends RebootAppliance with no inputs. EndRebootAppliance reads nothing back from the reply.
    /// </summary>
    public virtual IAsyncResult BeginRebootAppliance(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RebootAppliance");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Completing the call only clears the reply message.
    /// </summary>
    public virtual void EndRebootAppliance(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// The operation name GetApplianceSettings2 is sent exactly as written, including the trailing
    /// 2, and must match the server's name.
    /// </summary>
    public virtual IAsyncResult BeginGetApplianceSettings2(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetApplianceSettings2");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads a single TRoApplianceSettings under the field name ApplianceSettings.
    /// </summary>
    public virtual void EndGetApplianceSettings2(IAsyncResult __AsyncResult, out TRoApplianceSettings ApplianceSettings) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      ApplianceSettings = (TRoApplianceSettings) __localMessage.Read("ApplianceSettings", typeof(TRoApplianceSettings), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Writes the settings object under the same field name the Get call reads; the result returns
    /// nothing.
    /// </summary>
    public virtual IAsyncResult BeginSaveApplianceSettings2(TRoApplianceSettings ApplianceSettings, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveApplianceSettings2");
        __localMessage.Write("ApplianceSettings", ApplianceSettings, typeof(TRoApplianceSettings), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// No outputs; only completes the call.
    /// </summary>
    public virtual void EndSaveApplianceSettings2(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the bridge-policy list with no inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetBridgePolicyList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetBridgePolicyList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads BridgePolicyList as a TRoBridgePolicy array.
    /// </summary>
    public virtual void EndGetBridgePolicyList(IAsyncResult __AsyncResult, out TRoBridgePolicy[] BridgePolicyList) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      BridgePolicyList = (TRoBridgePolicy[]) __localMessage.Read("BridgePolicyList", typeof(TRoBridgePolicy[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// ApplyBridgePolicies carries no inputs and returns no outputs.
    /// </summary>
    public virtual IAsyncResult BeginApplyBridgePolicies(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ApplyBridgePolicies");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndApplyBridgePolicies(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Both ID and Priority are written as 32-bit integers, unlike the 64-bit IDs used for users
    /// and groups. For example, an ID of 3000000000 fits a long but exceeds int.MaxValue of
    /// 2147483647, so it cannot be passed here.
    /// </summary>
    public virtual IAsyncResult BeginSetBridgePolicyPriority(int ID, int Priority, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetBridgePolicyPriority");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.WriteInt32("Priority", Priority);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndSetBridgePolicyPriority(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Same ref pattern as BeginSaveUser: BridgePolicy is only read to write the request. The
    /// returned policy arrives through EndSaveBridgePolicy.
    /// </summary>
    public virtual IAsyncResult BeginSaveBridgePolicy(ref TRoBridgePolicy BridgePolicy, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveBridgePolicy");
        __localMessage.Write("BridgePolicy", BridgePolicy, typeof(TRoBridgePolicy), StreamingFormat.Default);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Overwrites the caller's BridgePolicy variable with the object read from the reply's
    /// BridgePolicy field.
    /// </summary>
    public virtual void EndSaveBridgePolicy(IAsyncResult __AsyncResult, ref TRoBridgePolicy BridgePolicy) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      BridgePolicy = (TRoBridgePolicy) __localMessage.Read("BridgePolicy", typeof(TRoBridgePolicy), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Takes a 32-bit ID, the same width SetBridgePolicyPriority uses for bridge policies.
    /// </summary>
    public virtual IAsyncResult BeginDeleteBridgePolicy(int ID, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteBridgePolicy");
        __localMessage.WriteInt32("ID", ID);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndDeleteBridgePolicy(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the log-file list with no inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetLogFileList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLogFileList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads LogFileList as a TRoLogFileItem array.
    /// </summary>
    public virtual void EndGetLogFileList(IAsyncResult __AsyncResult, out TRoLogFileItem[] LogFileList) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      LogFileList = (TRoLogFileItem[]) __localMessage.Read("LogFileList", typeof(TRoLogFileItem[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Identifies the log file to delete by a UTF-8 Filename string, not by a numeric ID.
    /// </summary>
    public virtual IAsyncResult BeginDeleteLogFile(string Filename, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteLogFile");
        __localMessage.WriteUtf8String("Filename", Filename);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    public virtual void EndDeleteLogFile(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the account principal list with no inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetAccountPrincipalList(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetAccountPrincipalList");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads AccountPrincipalList as a TRoAuthPrincipal array.
    /// </summary>
    public virtual void EndGetAccountPrincipalList(IAsyncResult __AsyncResult, out TRoAuthPrincipal[] AccountPrincipalList) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      AccountPrincipalList = (TRoAuthPrincipal[]) __localMessage.Read("AccountPrincipalList", typeof(TRoAuthPrincipal[]), StreamingFormat.Default);
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Writes five fields in this order: Sender, Recipients, Attachments, Subject, BodyText.
    /// Recipients and Attachments are string arrays; the rest are single UTF-8 strings.
    /// </summary>
    public virtual IAsyncResult BeginSendMail(string Sender, string[] Recipients, string[] Attachments, string Subject, string BodyText, AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SendMail");
        __localMessage.WriteUtf8String("Sender", Sender);
        // Arrays use StreamingFormat.Utf8String so each element is written as UTF-8. This matches
        // how EndGetDeputies reads its string array.
        __localMessage.Write("Recipients", Recipients, typeof(string[]), StreamingFormat.Utf8String);
        __localMessage.Write("Attachments", Attachments, typeof(string[]), StreamingFormat.Utf8String);
        __localMessage.WriteUtf8String("Subject", Subject);
        __localMessage.WriteUtf8String("BodyText", BodyText);
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// SendMail returns nothing; this only completes the call and clears the reply.
    /// </summary>
    public virtual void EndSendMail(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      __localMessage.Clear();
    }
    
    /// <summary>
    /// Requests the licence record with no inputs.
    /// </summary>
    public virtual IAsyncResult BeginGetLicense(AsyncCallback __Callback, object __UserData) {
      __Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.mailarchive.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __localMessage = this.__GetMessage();
        __localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLicense");
        __localMessage.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__localMessage, 		 __Callback, __UserData);
      }
      finally {
        __Message.ClearAttributes(__ClientChannel);
      }
      
    }
    
    /// <summary>
    /// Reads the License field as a TRoSolterixLicence. The field name and the type name are
    /// spelled differently, and each must stay as written to match the server.
    /// </summary>
    public virtual void EndGetLicense(IAsyncResult __AsyncResult, out TRoSolterixLicence License) {
      IMessage __localMessage = ((IClientAsyncResult) __AsyncResult).Message;
      License = (TRoSolterixLicence) __localMessage.Read("License", typeof(TRoSolterixLicence), StreamingFormat.Default);
      __localMessage.Clear();
    }
  }
}
