/*
 * Turns each ISpamfinder call into a RemObjects SDK request sent over a client channel and, where
 * the call has out or ref parameters, reads the reply back into them. Every operation follows the
 * same sequence: get the working message, set target-namespace and WSDL attributes on the proxy's
 * message for the channel, start a request naming the library, interface and operation, write the
 * inputs, finalise, dispatch, read any outputs, then clear. The attributes are removed in a
 * finally block, so they are reset whether dispatch succeeds or throws. The operations cover
 * address, domain and subject list entries, stored messages and their parts, queue queries,
 * recipient delivery and filter profiles and configuration. All calls go through the message and
 * channel held by the base Proxy, which the constructors set up.
 */
namespace Solterix.Api.Legacy
{

  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.SDK.Server;


  /// <summary>
  /// Implements ISpamfinder purely by forwarding each call to the server; no operation does local
  /// work beyond packing and unpacking values. Every operation is virtual, so a subclass can
  /// override one of them, for instance to wrap it, and keep the rest unchanged.
  /// </summary>
  public class Spamfinder_Proxy : RemObjects.SDK.Proxy, ISpamfinder, RemObjects.SDK.IROService
  {

    /// <summary>
    /// Binds the proxy to an existing message format and client channel, which every later call
    /// uses to build and send its requests; the default interface name from __GetInterfaceName is
    /// used for routing.
    /// </summary>
    public Spamfinder_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel)
    {
    }
    
    /// <summary>
    /// Same as the message-and-channel form, but aOverrideInterfaceName replaces the default
    /// interface name in every request this instance sends, so one proxy class can reach a service
    /// published under another name.
    /// </summary>
    public Spamfinder_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
    }
    
    /// <summary>
    /// Takes the message and channel from an IRemoteService instead of receiving them separately;
    /// the default interface name is used.
    /// </summary>
    public Spamfinder_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService)
    {
    }
    
    /// <summary>
    /// Remote-service form with an interface name that overrides the default for every request sent
    /// by this instance.
    /// </summary>
    public Spamfinder_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName)
    {
    }
    
    /// <summary>
    /// Lets the base Proxy set up the message and channel from a URI, so callers need not build
    /// them by hand.
    /// </summary>
    public Spamfinder_Proxy(System.Uri aUri) : 
            base(aUri)
    {
    }
    
    /// <summary>
    /// String form of the URI constructor; the text is handed to the base Proxy unchanged, so this
    /// class adds no check of its own on its format.
    /// </summary>
    public Spamfinder_Proxy(string aUrl) : 
            base(aUrl)
    {
    }
    
    /// <summary>
    /// Supplies the default interface name that __GetActiveInterfaceName falls back on when no
    /// override name was given to a constructor; changing this string re-routes every operation of
    /// a proxy built without an override.
    /// </summary>
    protected override string __GetInterfaceName()
    {
      return ("Spamfinder");
    }
    
    /// <summary>
    /// Asks the server to delete one address list entry by its 64-bit ID; nothing is read back, so
    /// success is signalled only by Dispatch returning without an exception.
    /// </summary>
    public virtual void DeleteAddressListEntry(long ID)
    {
      // __msg is the message the request is built and read on, while the attributes below are set
      // on this.__Message; both must stay as they are, since later steps use each of them.
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      // Keys and values are paired by position, so the first key goes with the first value and the
      // second with the second; the two arrays must keep the same length and order or a key gets
      // the wrong value.
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        // "Solterix" is the library name and the active interface name is the override given to
        // the constructor, or else "Spamfinder". Both must match the server, or the call is not
        // routed.
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteAddressListEntry");
        // The parameter name and its 64-bit type must match what the server expects for this
        // operation, or the server cannot read the ID.
        __msg.WriteInt64("ID", ID);
        // Closes the request after all parameters are written; it must come after the last write
        // and before Dispatch, or the request would go out incomplete.
        __msg.FinalizeMessage();
        // Sends the request and, on return, leaves the server's reply in __msg; any error raised
        // here passes straight to the caller, skipping the Clear below.
        this.__ClientChannel.Dispatch(__msg);
        // Runs only on the success path, so after an exception the message is not cleared by this
        // method.
        __msg.Clear();
      }
      finally
      {
        // Runs on both success and failure, so the namespace and WSDL attributes set for this call
        // are always removed from the channel's message before the method exits.
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Deletes one domain list entry by 64-bit ID; the same request shape as the address delete,
    /// differing only in the operation name sent.
    /// </summary>
    public virtual void DeleteDomainListEntry(long ID)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteDomainListEntry");
        __msg.WriteInt64("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends RecipientIDs as a single UTF-8 string; the proxy does not split, count or validate the
    /// IDs, so their format is whatever the server accepts.
    /// </summary>
    public virtual void DeleteRecipientFromMessage(string RecipientIDs)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteRecipientFromMessage");
        __msg.WriteUtf8String("RecipientIDs", RecipientIDs);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Passes MessageIDs through as one UTF-8 string and expects no result; how many messages it
    /// names and how they are separated is left entirely to the server.
    /// </summary>
    public virtual void ForceSendMessage(string MessageIDs)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ForceSendMessage");
        __msg.WriteUtf8String("MessageIDs", MessageIDs);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Deletes one subject list entry by 64-bit ID; nothing comes back, so the caller cannot tell
    /// from the return whether the ID existed.
    /// </summary>
    public virtual void DeleteSubjectListEntry(long ID)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteSubjectListEntry");
        __msg.WriteInt64("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Forwards RecipientIDs as one UTF-8 string under the operation DeliverMessageForRecipient and
    /// reads no reply values.
    /// </summary>
    public virtual void DeliverMessageForRecipient(string RecipientIDs)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeliverMessageForRecipient");
        __msg.WriteUtf8String("RecipientIDs", RecipientIDs);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends QueryString and reads back an array of address entries from the reply. The black and
    /// white list methods differ only in the operation name placed in the request.
    /// </summary>
    public virtual void GetAddressBlackList(string QueryString, out TRoAddressListEntry[] EntryList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetAddressBlackList");
        __msg.WriteUtf8String("QueryString", QueryString);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        // Read returns an object that is cast to the array type; if the reply holds another type
        // the cast throws, and if Read yields null the cast passes the null on to the caller.
        EntryList = ((TRoAddressListEntry[])(__msg.Read("EntryList", typeof(TRoAddressListEntry[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Fetches a single address entry by 64-bit ID; Entry is assigned only when Dispatch and Read
    /// succeed, otherwise the exception leaves it unassigned for the caller.
    /// </summary>
    public virtual void GetAddressListEntry(long ID, out TRoAddressListEntry Entry)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetAddressListEntry");
        __msg.WriteInt64("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        // The name "Entry" must match the name the server gives this value in its reply, since
        // values are read by name.
        Entry = ((TRoAddressListEntry)(__msg.Read("Entry", typeof(TRoAddressListEntry), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Same request and reply shape as GetAddressBlackList; only the operation name differs, so the
    /// server alone decides which list is searched.
    /// </summary>
    public virtual void GetAddressWhiteList(string QueryString, out TRoAddressListEntry[] EntryList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetAddressWhiteList");
        __msg.WriteUtf8String("QueryString", QueryString);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        EntryList = ((TRoAddressListEntry[])(__msg.Read("EntryList", typeof(TRoAddressListEntry[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Domain counterpart of the address black list query: QueryString goes out as UTF-8 and an
    /// array of domain entries comes back under "EntryList".
    /// </summary>
    public virtual void GetDomainBlackList(string QueryString, out TRoDomainListEntry[] EntryList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetDomainBlackList");
        __msg.WriteUtf8String("QueryString", QueryString);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        EntryList = ((TRoDomainListEntry[])(__msg.Read("EntryList", typeof(TRoDomainListEntry[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads one domain entry by 64-bit ID, using the same reply name "Entry" as the address and
    /// subject single-entry calls.
    /// </summary>
    public virtual void GetDomainListEntry(long ID, out TRoDomainListEntry Entry)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetDomainListEntry");
        __msg.WriteInt64("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        Entry = ((TRoDomainListEntry)(__msg.Read("Entry", typeof(TRoDomainListEntry), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Domain white list query; identical to GetDomainBlackList apart from the operation name.
    /// </summary>
    public virtual void GetDomainWhiteList(string QueryString, out TRoDomainListEntry[] EntryList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetDomainWhiteList");
        __msg.WriteUtf8String("QueryString", QueryString);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        EntryList = ((TRoDomainListEntry[])(__msg.Read("EntryList", typeof(TRoDomainListEntry[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Carries no input parameters, so the request holds only the library, interface and operation
    /// names; the profiles come back under "FilterProfiles".
    /// </summary>
    public virtual void GetFilterProfileList(out TRoFilterProfile[] FilterProfiles)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetFilterProfileList");
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        FilterProfiles = ((TRoFilterProfile[])(__msg.Read("FilterProfiles", typeof(TRoFilterProfile[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Unlike the list entries, a stored message is identified by a string ID, not a 64-bit number.
    /// The whole message comes back as one UTF-8 string.
    /// </summary>
    public virtual void GetMessage(string ID, out string Message)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessage");
        __msg.WriteUtf8String("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        // Reads the reply value by name as a UTF-8 string, so the server must return it under
        // exactly "Message".
        Message = __msg.ReadUtf8String("Message");
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Returns the attachment list for the message whose string ID is given; the array is read as
    /// TRoAttachmentItem[] and cast, so a reply of another type throws.
    /// </summary>
    public virtual void GetMessageAttachmentList(string ID, out TRoAttachmentItem[] AttachmentList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageAttachmentList");
        __msg.WriteUtf8String("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        AttachmentList = ((TRoAttachmentItem[])(__msg.Read("AttachmentList", typeof(TRoAttachmentItem[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Writes two inputs, ID and then Normalized, so the server receives the same message ID plus a
    /// flag that selects the header form it returns as one UTF-8 string.
    /// </summary>
    public virtual void GetMessageHeader(string ID, bool Normalized, out string MessageHeader)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageHeader");
        __msg.WriteUtf8String("ID", ID);
        __msg.WriteBoolean("Normalized", Normalized);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        MessageHeader = __msg.ReadUtf8String("MessageHeader");
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Returns the HTML body of a stored message as a single UTF-8 string read under "HtmlBody".
    /// </summary>
    public virtual void GetMessageHtmlBody(string ID, out string HtmlBody)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageHtmlBody");
        __msg.WriteUtf8String("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        HtmlBody = __msg.ReadUtf8String("HtmlBody");
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Text-body counterpart of GetMessageHtmlBody; only the operation name and the reply value
    /// name differ.
    /// </summary>
    public virtual void GetMessageTextBody(string ID, out string TextBody)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMessageTextBody");
        __msg.WriteUtf8String("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        TextBody = __msg.ReadUtf8String("TextBody");
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Subject counterpart of the address and domain black list queries, returning an array of
    /// subject entries.
    /// </summary>
    public virtual void GetSubjectBlackList(string QueryString, out TRoSubjectListEntry[] EntryList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetSubjectBlackList");
        __msg.WriteUtf8String("QueryString", QueryString);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        EntryList = ((TRoSubjectListEntry[])(__msg.Read("EntryList", typeof(TRoSubjectListEntry[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Reads one subject entry by 64-bit ID; shaped like the address and domain single-entry calls.
    /// </summary>
    public virtual void GetSubjectListEntry(long ID, out TRoSubjectListEntry Entry)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetSubjectListEntry");
        __msg.WriteInt64("ID", ID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        Entry = ((TRoSubjectListEntry)(__msg.Read("Entry", typeof(TRoSubjectListEntry), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Subject white list query; identical to GetSubjectBlackList apart from the operation name.
    /// </summary>
    public virtual void GetSubjectWhiteList(string QueryString, out TRoSubjectListEntry[] EntryList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetSubjectWhiteList");
        __msg.WriteUtf8String("QueryString", QueryString);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        EntryList = ((TRoSubjectListEntry[])(__msg.Read("EntryList", typeof(TRoSubjectListEntry[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends a structured query object rather than a string and reads a structured result back,
    /// both streamed with the default format.
    /// </summary>
    public virtual void QueryIncomingQueue(TRoIncomingQueueQuery Query, out TRoIncomingQueueQueryResult QueryResult)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryIncomingQueue");
        // The type argument tells the message which structure to stream Query as; it must match
        // the parameter type the server declares for this operation.
        __msg.Write("Query", Query, typeof(TRoIncomingQueueQuery), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        QueryResult = ((TRoIncomingQueueQueryResult)(__msg.Read("QueryResult", typeof(TRoIncomingQueueQueryResult), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Outgoing-queue query; the result type is TRoQutgoingQueueQueryResult, and that exact type is
    /// passed to Read and used for the cast.
    /// </summary>
    public virtual void QueryOutgoingQueue(TRoOutgoingQueueQuery Query, out TRoQutgoingQueueQueryResult QueryResult)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryOutgoingQueue");
        __msg.Write("Query", Query, typeof(TRoOutgoingQueueQuery), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        QueryResult = ((TRoQutgoingQueueQueryResult)(__msg.Read("QueryResult", typeof(TRoQutgoingQueueQueryResult), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Spam-queue query with the same write-query, dispatch, read-result sequence as the other
    /// queue queries.
    /// </summary>
    public virtual void QuerySpamQueue(TRoSpamQueueQuery Query, out TRoSpamQueueQueryResult QueryResult)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QuerySpamQueue");
        __msg.Write("Query", Query, typeof(TRoSpamQueueQuery), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        QueryResult = ((TRoSpamQueueQueryResult)(__msg.Read("QueryResult", typeof(TRoSpamQueueQueryResult), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// QueryCissQueue follows the same sequence as the other queue queries, using its own query and
    /// result types.
    /// </summary>
    public virtual void QueryCissQueue(TRoCissQueueQuery Query, out TRoCissQueueQueryResult QueryResult)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryCissQueue");
        __msg.Write("Query", Query, typeof(TRoCissQueueQuery), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        QueryResult = ((TRoCissQueueQueryResult)(__msg.Read("QueryResult", typeof(TRoCissQueueQueryResult), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Both parameters are inputs here: Query and QueryResult are each written into the request,
    /// and no value is read from the reply.
    /// </summary>
    public virtual void QueryVirusQueue(TRoVirusQueueQuery Query, TRoVirusQueueQueryResult QueryResult)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "QueryVirusQueue");
        __msg.Write("Query", Query, typeof(TRoVirusQueueQuery), StreamingFormat.Default);
        // QueryResult is streamed as the second request value after Query; the server must expect
        // both, in this form, for the call to be understood.
        __msg.Write("QueryResult", QueryResult, typeof(TRoVirusQueueQueryResult), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends Entry and ForceDelivery, then replaces the caller's Entry with the one the server
    /// returns, so values the server fills in reach the caller through the ref parameter.
    /// </summary>
    public virtual void SaveAddressListEntry(ref TRoAddressListEntry Entry, bool ForceDelivery)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveAddressListEntry");
        __msg.Write("Entry", Entry, typeof(TRoAddressListEntry), StreamingFormat.Default);
        // ForceDelivery is written after Entry; the address save is the only save here that
        // carries this flag.
        __msg.WriteBoolean("ForceDelivery", ForceDelivery);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        // If Dispatch or Read throws, this assignment is skipped and the caller's variable keeps
        // the object it passed in.
        Entry = ((TRoAddressListEntry)(__msg.Read("Entry", typeof(TRoAddressListEntry), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Saves a domain entry through a ref parameter: the entry is sent and then replaced by the
    /// "Entry" value from the reply.
    /// </summary>
    public virtual void SaveDomainListEntry(ref TRoDomainListEntry Entry)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveDomainListEntry");
        __msg.Write("Entry", Entry, typeof(TRoDomainListEntry), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        Entry = ((TRoDomainListEntry)(__msg.Read("Entry", typeof(TRoDomainListEntry), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Subject counterpart of SaveDomainListEntry, with the same send-then-replace handling of the
    /// ref parameter.
    /// </summary>
    public virtual void SaveSubjectListEntry(ref TRoSubjectListEntry Entry)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveSubjectListEntry");
        __msg.Write("Entry", Entry, typeof(TRoSubjectListEntry), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        Entry = ((TRoSubjectListEntry)(__msg.Read("Entry", typeof(TRoSubjectListEntry), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Assigns one filter profile to the recipients named in RecipientIDs; the profile ID is a
    /// 32-bit integer here, not the 64-bit type used for list entry IDs.
    /// </summary>
    public virtual void SetFilterProfile(string RecipientIDs, int ProfileID)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetFilterProfile");
        __msg.WriteUtf8String("RecipientIDs", RecipientIDs);
        __msg.WriteInt32("ProfileID", ProfileID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Takes no inputs and returns the filter list as an array of TRoFilterProperties read under
    /// "FilterList".
    /// </summary>
    public virtual void GetFilterList(out TRoFilterProperties[] FilterList)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetFilterList");
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        FilterList = ((TRoFilterProperties[])(__msg.Read("FilterList", typeof(TRoFilterProperties[]), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Looks up one filter's properties by FilterGUID, which is sent as a plain UTF-8 string; the
    /// proxy does not check that it is a well-formed GUID.
    /// </summary>
    public virtual void GetFilterConfiguration(string FilterGUID, out TRoFilterProperties FilterProperties)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetFilterConfiguration");
        __msg.WriteUtf8String("FilterGUID", FilterGUID);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        FilterProperties = ((TRoFilterProperties)(__msg.Read("FilterProperties", typeof(TRoFilterProperties), StreamingFormat.Default)));
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Sends FilterProperties and reads nothing back, so any values the server changes while saving
    /// do not reach the caller through this call.
    /// </summary>
    public virtual void SaveFilterConfiguration(TRoFilterProperties FilterProperties)
    {
      RemObjects.SDK.IMessage __msg = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
                "targetnamespace",
                "wsdl"}, new string[] {
                "http://service.maildepot.example/",
                "C:\u005CDocuments and Settings\u005CDeveloper\u005CDesktop\u005CTest.wsdl"});
      try
      {
        __msg.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveFilterConfiguration");
        __msg.Write("FilterProperties", FilterProperties, typeof(TRoFilterProperties), StreamingFormat.Default);
        __msg.FinalizeMessage();
        this.__ClientChannel.Dispatch(__msg);
        __msg.Clear();
      }
      finally
      {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
  }
}
