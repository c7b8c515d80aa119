/*
 * Acts as the asynchronous client side of a remote service whose interface is named "Spamfinder".
 * It covers address, domain and subject list entries, queued messages, message parts, and filter
 * profiles and settings. Every remote operation is split into a Begin method and an End method.
 * Begin sets two attributes on __Message, builds a request on the message from __GetMessage,
 * writes the arguments under fixed names, finalizes the request and passes it to the client
 * channel's AsyncDispatch, then clears the attributes in a finally block. End casts the
 * IAsyncResult it is given, reads any reply values by name from the message that result carries,
 * and clears that message.
 */
using System;
using RemObjects.SDK;

namespace Solterix.Api.Legacy
{
  /// <summary>
  /// Gets its channel, message and dispatch plumbing from AsyncProxy and implements
  /// ISpamfinder_Async. The class declares no fields of its own, so the only state shared between
  /// calls is what the base class holds, such as __Message and __ClientChannel. Per-call data
  /// travels in the message each Begin builds and in the IAsyncResult the matching End receives.
  /// </summary>
  public class Spamfinder_AsyncProxy : AsyncProxy, ISpamfinder_Async
  {
    /// <summary>
    /// Passes an explicit message and client channel to the base class. Each Begin method later
    /// dispatches through __ClientChannel, so the channel given here carries every request this
    /// proxy makes.
    /// </summary>
    public Spamfinder_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {
    }
    
    /// <summary>
    /// Takes the same message and channel as the constructor above, plus a string that the base
    /// class receives as aOverrideInterfaceName. Requests get their interface name from
    /// __GetActiveInterfaceName and never from __GetInterfaceName directly, so the base class
    /// decides which of the two names is sent.
    /// </summary>
    public Spamfinder_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
    }
    
    /// <summary>
    /// Passes a single IRemoteService to the base class in place of a separate message and channel.
    /// The Begin methods still reach __Message, __GetMessage and __ClientChannel only through the
    /// base class.
    /// </summary>
    public Spamfinder_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService)
    {
    }
    
    /// <summary>
    /// The IRemoteService form, plus a string passed to the base class as aOverrideInterfaceName,
    /// in the same way as the second constructor.
    /// </summary>
    public Spamfinder_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {
    }
    
    /// <summary>
    /// Passes a server Uri to the base class. This class does no parsing or checking of its own
    /// before the base constructor runs.
    /// </summary>
    public Spamfinder_AsyncProxy(Uri aUri) : base(aUri)
    {
    }
    
    /// <summary>
    /// Passes the address as a plain string to the base class. Any failure to parse it comes from
    /// the base constructor, not from this class.
    /// </summary>
    public Spamfinder_AsyncProxy(string aUrl) : base(aUrl)
    {
    }
    
    /// <summary>
    /// Returns the fixed interface name that this proxy reports to its base class. Together with
    /// the "Solterix" library name and the method name, it is one of the three names each request
    /// is initialized with.
    /// </summary>
    protected override string __GetInterfaceName()
    {
      return "Spamfinder";
    }
    /// <summary>
    /// Starts DeleteAddressListEntry. The returned IAsyncResult must later go to
    /// EndDeleteAddressListEntry, which completes the call. For an ID of 42, the request carries
    /// one 64-bit field named ID with the value 42.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteAddressListEntry(Int64 ID, System.AsyncCallback __Callback, object __UserData)
    {
      // The attributes are set before the try block, so an exception thrown by SetAttributes
      // itself skips the finally below. Every other Begin method repeats this call with the same
      // two names and values.
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      // The try covers building and dispatching the request, so the attributes are cleared whether
      // those steps succeed or throw.
      try {
        // In this method __Msg is the object that is initialized, written, finalized and
        // dispatched. __Message only receives the attributes.
        IMessage __Msg = this.__GetMessage();
        // "Solterix" is the library name and the last argument is the method name. Both must match
        // the server's names exactly, or the server cannot route the call.
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteAddressListEntry");
        // The field name "ID" is what the server reads the value by, so renaming the C# parameter
        // is harmless, but changing this string would break the call.
        __Msg.WriteInt64("ID", ID);
        // Closes the request after the last argument is written. Dispatch comes only after this
        // step, and every Begin method keeps that order.
        __Msg.FinalizeMessage();
        // Hands the request to the channel and returns its IAsyncResult without reading any reply.
        // __Callback and __UserData go to the channel along with the request.
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        // Runs on success and on failure alike. This keeps the two attributes from staying on
        // __Message into the next call made through this proxy.
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// DeleteAddressListEntry returns no values, so End only clears the reply message. The cast
    /// throws InvalidCastException if the argument is not an IClientAsyncResult, for example a
    /// result that did not come from AsyncDispatch.
    /// </summary>
    public virtual void EndDeleteAddressListEntry(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Follows the same steps as BeginDeleteAddressListEntry, including a 64-bit ID. Only the
    /// operation name DeleteDomainListEntry tells the server which list the ID refers to.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteDomainListEntry(Int64 ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteDomainListEntry");
        __Msg.WriteInt64("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads nothing from the reply and only clears the message.
    /// </summary>
    public virtual void EndDeleteDomainListEntry(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Sends RecipientIDs as a single UTF-8 string. If several recipients are meant, they must
    /// already be packed into that one string in whatever form the server parses, because this
    /// proxy neither splits nor checks it. A null or empty string is written as given.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteRecipientFromMessage(string RecipientIDs, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteRecipientFromMessage");
        __Msg.WriteUtf8String("RecipientIDs", RecipientIDs);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Has no reply values, so End only clears the message.
    /// </summary>
    public virtual void EndDeleteRecipientFromMessage(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Sends MessageIDs as one UTF-8 string under the name "MessageIDs". As with RecipientIDs, any
    /// packing of several IDs is left to the caller.
    /// </summary>
    public virtual System.IAsyncResult BeginForceSendMessage(string MessageIDs, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ForceSendMessage");
        __Msg.WriteUtf8String("MessageIDs", MessageIDs);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads no values and only clears the message.
    /// </summary>
    public virtual void EndForceSendMessage(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Uses the same 64-bit ID pattern as the two Delete list methods above, under the operation
    /// name DeleteSubjectListEntry.
    /// </summary>
    public virtual System.IAsyncResult BeginDeleteSubjectListEntry(Int64 ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteSubjectListEntry");
        __Msg.WriteInt64("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Has nothing to read from the reply, so End only clears the message.
    /// </summary>
    public virtual void EndDeleteSubjectListEntry(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Writes the same single RecipientIDs string field as BeginDeleteRecipientFromMessage. The
    /// operation name DeliverMessageForRecipient is the only difference on the wire.
    /// </summary>
    public virtual System.IAsyncResult BeginDeliverMessageForRecipient(string RecipientIDs, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeliverMessageForRecipient");
        __Msg.WriteUtf8String("RecipientIDs", RecipientIDs);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Only clears the message, because this operation has no reply values.
    /// </summary>
    public virtual void EndDeliverMessageForRecipient(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Sends QueryString as UTF-8 under the operation GetAddressBlackList. The matching entries
    /// come back only through EndGetAddressBlackList's out parameter.
    /// </summary>
    public virtual System.IAsyncResult BeginGetAddressBlackList(string QueryString, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetAddressBlackList");
        __Msg.WriteUtf8String("QueryString", QueryString);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "EntryList" and casts it to TRoAddressListEntry[]. For example,
    /// BeginGetAddressBlackList("x", cb, null) followed by EndGetAddressBlackList(result, out list)
    /// yields whatever array the server put under that name.
    /// </summary>
    public virtual void EndGetAddressBlackList(System.IAsyncResult __AsyncResult, out TRoAddressListEntry[] EntryList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      // Read deserializes using the type passed to it. The cast then throws InvalidCastException
      // if the returned object is of a different type.
      EntryList = (TRoAddressListEntry[])__Msg.Read("EntryList", typeof(TRoAddressListEntry[]), StreamingFormat.Default);
      // Clears the message only after the read, because the reply content must still be present
      // when Read runs.
      __Msg.Clear();
    }
    
    /// <summary>
    /// Asks for a single address list entry by its 64-bit ID under the operation
    /// GetAddressListEntry.
    /// </summary>
    public virtual System.IAsyncResult BeginGetAddressListEntry(Int64 ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetAddressListEntry");
        __Msg.WriteInt64("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads one TRoAddressListEntry from the reply field "Entry". This is the single-entry form,
    /// not the array that the list getters return.
    /// </summary>
    public virtual void EndGetAddressListEntry(System.IAsyncResult __AsyncResult, out TRoAddressListEntry Entry)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Entry = (TRoAddressListEntry)__Msg.Read("Entry", typeof(TRoAddressListEntry), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Has the same shape as BeginGetAddressBlackList: one UTF-8 QueryString field. Only the
    /// operation name GetAddressWhiteList selects the other list.
    /// </summary>
    public virtual System.IAsyncResult BeginGetAddressWhiteList(string QueryString, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetAddressWhiteList");
        __Msg.WriteUtf8String("QueryString", QueryString);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "EntryList" as TRoAddressListEntry[], the same reply layout as EndGetAddressBlackList.
    /// </summary>
    public virtual void EndGetAddressWhiteList(System.IAsyncResult __AsyncResult, out TRoAddressListEntry[] EntryList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      EntryList = (TRoAddressListEntry[])__Msg.Read("EntryList", typeof(TRoAddressListEntry[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends QueryString under the operation GetDomainBlackList. The reply holds domain entries,
    /// not address entries.
    /// </summary>
    public virtual System.IAsyncResult BeginGetDomainBlackList(string QueryString, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetDomainBlackList");
        __Msg.WriteUtf8String("QueryString", QueryString);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "EntryList" as TRoDomainListEntry[]. Using the address entry type here would make the
    /// read or the cast fail.
    /// </summary>
    public virtual void EndGetDomainBlackList(System.IAsyncResult __AsyncResult, out TRoDomainListEntry[] EntryList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      EntryList = (TRoDomainListEntry[])__Msg.Read("EntryList", typeof(TRoDomainListEntry[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Fetches one domain list entry by its 64-bit ID.
    /// </summary>
    public virtual System.IAsyncResult BeginGetDomainListEntry(Int64 ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetDomainListEntry");
        __Msg.WriteInt64("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads a single TRoDomainListEntry from the reply field "Entry".
    /// </summary>
    public virtual void EndGetDomainListEntry(System.IAsyncResult __AsyncResult, out TRoDomainListEntry Entry)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Entry = (TRoDomainListEntry)__Msg.Read("Entry", typeof(TRoDomainListEntry), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends QueryString under GetDomainWhiteList, mirroring BeginGetDomainBlackList.
    /// </summary>
    public virtual System.IAsyncResult BeginGetDomainWhiteList(string QueryString, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetDomainWhiteList");
        __Msg.WriteUtf8String("QueryString", QueryString);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "EntryList" as TRoDomainListEntry[], with the same layout as the domain black list
    /// reply.
    /// </summary>
    public virtual void EndGetDomainWhiteList(System.IAsyncResult __AsyncResult, out TRoDomainListEntry[] EntryList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      EntryList = (TRoDomainListEntry[])__Msg.Read("EntryList", typeof(TRoDomainListEntry[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// GetFilterProfileList takes no arguments, so the request goes straight from
    /// InitializeRequestMessage to FinalizeMessage with nothing written in between.
    /// </summary>
    public virtual System.IAsyncResult BeginGetFilterProfileList(System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetFilterProfileList");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "FilterProfiles" as TRoFilterProfile[].
    /// </summary>
    public virtual void EndGetFilterProfileList(System.IAsyncResult __AsyncResult, out TRoFilterProfile[] FilterProfiles)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FilterProfiles = (TRoFilterProfile[])__Msg.Read("FilterProfiles", typeof(TRoFilterProfile[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends the message ID as a UTF-8 string, unlike the list entry methods, which send a 64-bit
    /// integer ID. The two kinds of ID are not interchangeable.
    /// </summary>
    public virtual System.IAsyncResult BeginGetMessage(string ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessage");
        __Msg.WriteUtf8String("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "Message" with ReadUtf8String. The out parameter shares that field's
    /// name but is a plain string, not an IMessage.
    /// </summary>
    public virtual void EndGetMessage(System.IAsyncResult __AsyncResult, out string Message)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Message = __Msg.ReadUtf8String("Message");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends the string message ID under GetMessageAttachmentList.
    /// </summary>
    public virtual System.IAsyncResult BeginGetMessageAttachmentList(string ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageAttachmentList");
        __Msg.WriteUtf8String("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "AttachmentList" as TRoAttachmentItem[].
    /// </summary>
    public virtual void EndGetMessageAttachmentList(System.IAsyncResult __AsyncResult, out TRoAttachmentItem[] AttachmentList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      AttachmentList = (TRoAttachmentItem[])__Msg.Read("AttachmentList", typeof(TRoAttachmentItem[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Writes two arguments in the order of the signature: the string ID first, then Normalized as
    /// a boolean. Each is written under its own name.
    /// </summary>
    public virtual System.IAsyncResult BeginGetMessageHeader(string ID, bool Normalized, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageHeader");
        __Msg.WriteUtf8String("ID", ID);
        __Msg.WriteBoolean("Normalized", Normalized);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "MessageHeader" as a UTF-8 string.
    /// </summary>
    public virtual void EndGetMessageHeader(System.IAsyncResult __AsyncResult, out string MessageHeader)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      MessageHeader = __Msg.ReadUtf8String("MessageHeader");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends the string message ID under GetMessageHtmlBody.
    /// </summary>
    public virtual System.IAsyncResult BeginGetMessageHtmlBody(string ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageHtmlBody");
        __Msg.WriteUtf8String("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "HtmlBody" as a UTF-8 string.
    /// </summary>
    public virtual void EndGetMessageHtmlBody(System.IAsyncResult __AsyncResult, out string HtmlBody)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      HtmlBody = __Msg.ReadUtf8String("HtmlBody");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends the string message ID under GetMessageTextBody. The request is built the same way as
    /// for the HTML body.
    /// </summary>
    public virtual System.IAsyncResult BeginGetMessageTextBody(string ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageTextBody");
        __Msg.WriteUtf8String("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "TextBody" as a UTF-8 string.
    /// </summary>
    public virtual void EndGetMessageTextBody(System.IAsyncResult __AsyncResult, out string TextBody)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      TextBody = __Msg.ReadUtf8String("TextBody");
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends QueryString under GetSubjectBlackList.
    /// </summary>
    public virtual System.IAsyncResult BeginGetSubjectBlackList(string QueryString, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetSubjectBlackList");
        __Msg.WriteUtf8String("QueryString", QueryString);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "EntryList" as TRoSubjectListEntry[].
    /// </summary>
    public virtual void EndGetSubjectBlackList(System.IAsyncResult __AsyncResult, out TRoSubjectListEntry[] EntryList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      EntryList = (TRoSubjectListEntry[])__Msg.Read("EntryList", typeof(TRoSubjectListEntry[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Fetches one subject list entry by its 64-bit ID.
    /// </summary>
    public virtual System.IAsyncResult BeginGetSubjectListEntry(Int64 ID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetSubjectListEntry");
        __Msg.WriteInt64("ID", ID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads a single TRoSubjectListEntry from the reply field "Entry".
    /// </summary>
    public virtual void EndGetSubjectListEntry(System.IAsyncResult __AsyncResult, out TRoSubjectListEntry Entry)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Entry = (TRoSubjectListEntry)__Msg.Read("Entry", typeof(TRoSubjectListEntry), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends QueryString under GetSubjectWhiteList.
    /// </summary>
    public virtual System.IAsyncResult BeginGetSubjectWhiteList(string QueryString, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetSubjectWhiteList");
        __Msg.WriteUtf8String("QueryString", QueryString);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "EntryList" as TRoSubjectListEntry[], with the same layout as the subject black list
    /// reply.
    /// </summary>
    public virtual void EndGetSubjectWhiteList(System.IAsyncResult __AsyncResult, out TRoSubjectListEntry[] EntryList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      EntryList = (TRoSubjectListEntry[])__Msg.Read("EntryList", typeof(TRoSubjectListEntry[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Query is a structured value, so it goes through the general Write method with its declared
    /// type instead of a typed helper such as WriteInt64 or WriteUtf8String.
    /// </summary>
    public virtual System.IAsyncResult BeginQueryIncomingQueue(TRoIncomingQueueQuery Query, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryIncomingQueue");
        // The typeof argument tells Write which type to serialize Query as. It must name the type
        // the server expects for this field.
        __Msg.Write("Query", Query, typeof(TRoIncomingQueueQuery), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "QueryResult" as TRoIncomingQueueQueryResult.
    /// </summary>
    public virtual void EndQueryIncomingQueue(System.IAsyncResult __AsyncResult, out TRoIncomingQueueQueryResult QueryResult)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      QueryResult = (TRoIncomingQueueQueryResult)__Msg.Read("QueryResult", typeof(TRoIncomingQueueQueryResult), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Writes a TRoOutgoingQueueQuery under the name "Query" for the operation QueryOutgoingQueue.
    /// </summary>
    public virtual System.IAsyncResult BeginQueryOutgoingQueue(TRoOutgoingQueueQuery Query, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryOutgoingQueue");
        __Msg.Write("Query", Query, typeof(TRoOutgoingQueueQuery), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "QueryResult" as TRoQutgoingQueueQueryResult, using that type name
    /// exactly as declared.
    /// </summary>
    public virtual void EndQueryOutgoingQueue(System.IAsyncResult __AsyncResult, out TRoQutgoingQueueQueryResult QueryResult)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      QueryResult = (TRoQutgoingQueueQueryResult)__Msg.Read("QueryResult", typeof(TRoQutgoingQueueQueryResult), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Writes a TRoSpamQueueQuery under "Query" for QuerySpamQueue.
    /// </summary>
    public virtual System.IAsyncResult BeginQuerySpamQueue(TRoSpamQueueQuery Query, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QuerySpamQueue");
        __Msg.Write("Query", Query, typeof(TRoSpamQueueQuery), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "QueryResult" as TRoSpamQueueQueryResult.
    /// </summary>
    public virtual void EndQuerySpamQueue(System.IAsyncResult __AsyncResult, out TRoSpamQueueQueryResult QueryResult)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      QueryResult = (TRoSpamQueueQueryResult)__Msg.Read("QueryResult", typeof(TRoSpamQueueQueryResult), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Writes a TRoCissQueueQuery under "Query" for QueryCissQueue.
    /// </summary>
    public virtual System.IAsyncResult BeginQueryCissQueue(TRoCissQueueQuery Query, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryCissQueue");
        __Msg.Write("Query", Query, typeof(TRoCissQueueQuery), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads "QueryResult" as TRoCissQueueQueryResult.
    /// </summary>
    public virtual void EndQueryCissQueue(System.IAsyncResult __AsyncResult, out TRoCissQueueQueryResult QueryResult)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      QueryResult = (TRoCissQueueQueryResult)__Msg.Read("QueryResult", typeof(TRoCissQueueQueryResult), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Unlike the other Query methods, this one writes two structured values into the request:
    /// Query, and then a QueryResult passed in by the caller.
    /// </summary>
    public virtual System.IAsyncResult BeginQueryVirusQueue(TRoVirusQueueQuery Query, TRoVirusQueueQueryResult QueryResult, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryVirusQueue");
        __Msg.Write("Query", Query, typeof(TRoVirusQueueQuery), StreamingFormat.Default);
        // QueryResult is written as request data, in the same way as Query, and after it.
        __Msg.Write("QueryResult", QueryResult, typeof(TRoVirusQueueQueryResult), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads no values from the reply and only clears the message.
    /// </summary>
    public virtual void EndQueryVirusQueue(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// Entry is passed by ref, but Begin only writes it into the request and never assigns it. The
    /// value the server sends back reaches the caller only through EndSaveAddressListEntry's ref
    /// parameter. ForceDelivery follows Entry as a boolean.
    /// </summary>
    public virtual System.IAsyncResult BeginSaveAddressListEntry(ref TRoAddressListEntry Entry, bool ForceDelivery, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveAddressListEntry");
        __Msg.Write("Entry", Entry, typeof(TRoAddressListEntry), StreamingFormat.Default);
        __Msg.WriteBoolean("ForceDelivery", ForceDelivery);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Replaces the caller's Entry with the reply field "Entry", so the variable ends up holding
    /// whatever the server returned, not the value sent.
    /// </summary>
    public virtual void EndSaveAddressListEntry(System.IAsyncResult __AsyncResult, ref TRoAddressListEntry Entry)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Entry = (TRoAddressListEntry)__Msg.Read("Entry", typeof(TRoAddressListEntry), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Writes the ref Entry as a TRoDomainListEntry. Unlike the address version, there is no
    /// ForceDelivery argument.
    /// </summary>
    public virtual System.IAsyncResult BeginSaveDomainListEntry(ref TRoDomainListEntry Entry, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveDomainListEntry");
        __Msg.Write("Entry", Entry, typeof(TRoDomainListEntry), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Overwrites the caller's Entry with the TRoDomainListEntry read from the reply.
    /// </summary>
    public virtual void EndSaveDomainListEntry(System.IAsyncResult __AsyncResult, ref TRoDomainListEntry Entry)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Entry = (TRoDomainListEntry)__Msg.Read("Entry", typeof(TRoDomainListEntry), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Writes the ref Entry as a TRoSubjectListEntry for SaveSubjectListEntry.
    /// </summary>
    public virtual System.IAsyncResult BeginSaveSubjectListEntry(ref TRoSubjectListEntry Entry, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveSubjectListEntry");
        __Msg.Write("Entry", Entry, typeof(TRoSubjectListEntry), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Overwrites the caller's Entry with the TRoSubjectListEntry read from the reply.
    /// </summary>
    public virtual void EndSaveSubjectListEntry(System.IAsyncResult __AsyncResult, ref TRoSubjectListEntry Entry)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      Entry = (TRoSubjectListEntry)__Msg.Read("Entry", typeof(TRoSubjectListEntry), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends RecipientIDs as one UTF-8 string and ProfileID as a 32-bit integer. This is narrower
    /// than the 64-bit IDs used by the list entry methods, so values outside the Int32 range cannot
    /// be passed.
    /// </summary>
    public virtual System.IAsyncResult BeginSetFilterProfile(string RecipientIDs, Int32 ProfileID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetFilterProfile");
        __Msg.WriteUtf8String("RecipientIDs", RecipientIDs);
        __Msg.WriteInt32("ProfileID", ProfileID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Only clears the message, because SetFilterProfile has no reply values.
    /// </summary>
    public virtual void EndSetFilterProfile(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }
    
    /// <summary>
    /// GetFilterList takes no arguments, so nothing is written between initializing and finalizing
    /// the request.
    /// </summary>
    public virtual System.IAsyncResult BeginGetFilterList(System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetFilterList");
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads the reply field "FilterList" as TRoFilterProperties[].
    /// </summary>
    public virtual void EndGetFilterList(System.IAsyncResult __AsyncResult, out TRoFilterProperties[] FilterList)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FilterList = (TRoFilterProperties[])__Msg.Read("FilterList", typeof(TRoFilterProperties[]), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends FilterGUID as a plain UTF-8 string, not as a Guid, so its text format is left entirely
    /// to the caller.
    /// </summary>
    public virtual System.IAsyncResult BeginGetFilterConfiguration(string FilterGUID, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetFilterConfiguration");
        __Msg.WriteUtf8String("FilterGUID", FilterGUID);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads a single TRoFilterProperties from the reply field "FilterProperties".
    /// </summary>
    public virtual void EndGetFilterConfiguration(System.IAsyncResult __AsyncResult, out TRoFilterProperties FilterProperties)
    {
      IMessage __Msg = ((IClientAsyncResult)__AsyncResult).Message;
      FilterProperties = (TRoFilterProperties)__Msg.Read("FilterProperties", typeof(TRoFilterProperties), StreamingFormat.Default);
      __Msg.Clear();
    }
    
    /// <summary>
    /// Sends a whole TRoFilterProperties by value. Unlike the Save list entry methods, there is no
    /// ref parameter and no value comes back.
    /// </summary>
    public virtual System.IAsyncResult BeginSaveFilterConfiguration(TRoFilterProperties FilterProperties, System.AsyncCallback __Callback, object __UserData)
    {
      this.__Message.SetAttributes(__ClientChannel, new string[] {"targetnamespace", "wsdl"}, new string[] {"http://service.maildepot.example/", @"C:\Documents and Settings\Developer\Desktop\Test.wsdl"});
      try {
        IMessage __Msg = this.__GetMessage();
        __Msg.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveFilterConfiguration");
        __Msg.Write("FilterProperties", FilterProperties, typeof(TRoFilterProperties), StreamingFormat.Default);
        __Msg.FinalizeMessage();
        return __ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(__ClientChannel);
      }
    }
    /// <summary>
    /// Reads no values from the reply and only clears the message.
    /// </summary>
    public virtual void EndSaveFilterConfiguration(System.IAsyncResult __AsyncResult)
    {
      ((IClientAsyncResult)__AsyncResult).Message.Clear();
    }}
}
