/*
 * Client-side proxy that turns IMailSealer calls into remote requests that delete, fetch, list and
 * save passphrases keyed by mail address. All four operations follow one sequence: tag the message
 * with namespace and WSDL attributes, initialize a request naming the operation, write inputs,
 * finalize, dispatch over the client channel, read any outputs from the same message, then clear
 * it. The attributes are removed in a finally block, so they never outlive a call, even one that
 * throws.
 */
using System;

namespace Solterix.Api.Legacy {
  using Solterix.Api.Legacy;
  
  /// <summary>
  /// Implements IMailSealer so CoMailSealer can return it; the constructors only forward their
  /// message, channel, service or address arguments, plus an optional override interface name, to
  /// the base proxy.
  /// </summary>
  public class MailSealer_Proxy : RemObjects.SDK.Proxy, IMailSealer, RemObjects.SDK.IROService {
    
    public MailSealer_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    public MailSealer_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public MailSealer_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    public MailSealer_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public MailSealer_Proxy(System.Uri aUri) : 
        base(aUri) {
    }
    
    public MailSealer_Proxy(string aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Name returned for the service interface; the requests themselves send the active interface
    /// name.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "MailSealer";
    }
    
    public virtual void DeleteMailSealerPassphrase(string EmailAddress) {
      RemObjects.SDK.IMessage message = this.__GetMessage();
      // Attributes are set before the try, so the finally only clears what was set; names and
      // values are parallel arrays matched by position.
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.solterix.com/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        // Requests name the "Solterix" library and the active interface, which may be an override
        // name rather than "MailSealer".
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteMailSealerPassphrase");
        message.WriteUtf8String("EmailAddress", EmailAddress);
        message.FinalizeMessage();
        // Dispatch sends the finalized request and leaves the reply in the same message; nothing
        // is read back because this operation returns no output.
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        // Runs whether the call succeeds or throws, so the attributes are not left on the channel
        // for the next call.
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void GetMailSealerPassphrase(string EmailAddress, out TRoMailSealerPassphrase Passphrase) {
      RemObjects.SDK.IMessage message = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.solterix.com/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMailSealerPassphrase");
        message.WriteUtf8String("EmailAddress", EmailAddress);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The reply is read before Clear, since clearing the message would drop it; if Dispatch
        // throws, Passphrase is never assigned and the exception reaches the caller.
        Passphrase = ((TRoMailSealerPassphrase)(message.Read("Passphrase", typeof(TRoMailSealerPassphrase), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void GetMailSealerPassphraseList(out TRoMailSealerPassphrase[] PassphraseList) {
      RemObjects.SDK.IMessage message = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.solterix.com/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        // No input parameters: the request carries only the library, interface and operation
        // names.
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMailSealerPassphraseList");
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        // The whole list is read in one call as an array type, so its length comes from the reply.
        PassphraseList = ((TRoMailSealerPassphrase[])(message.Read("PassphraseList", typeof(TRoMailSealerPassphrase[]), RemObjects.SDK.StreamingFormat.Default)));
        message.Clear();
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void SaveMailSealerPassphrase(TRoMailSealerPassphrase Passphrase) {
      RemObjects.SDK.IMessage message = this.__GetMessage();
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.solterix.com/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveMailSealerPassphrase");
        // Unlike the string parameters of the other calls, the passphrase is boxed to object and
        // written with its declared type.
        message.Write("Passphrase", ((object)(Passphrase)), typeof(TRoMailSealerPassphrase), RemObjects.SDK.StreamingFormat.Default);
        message.FinalizeMessage();
        this.__ClientChannel.Dispatch(message);
        message.Clear();
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
  }
}
