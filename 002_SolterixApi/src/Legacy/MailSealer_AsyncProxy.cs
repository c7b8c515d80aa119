/*
 * Client-side asynchronous proxy for the MailSealer remote interface, built on the RemObjects SDK
 * AsyncProxy base class. Each Begin method first sets target-namespace and WSDL attributes on the
 * proxy's shared message for the channel. It then builds a request that names the operation,
 * writes the arguments by name, finalizes the message and passes it to the client channel's
 * AsyncDispatch, returning the IAsyncResult. The matching End method reads any named result fields
 * from the response message carried by that IAsyncResult and then clears the message, so each End
 * call must receive the value returned by its own Begin call.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;
  
  
  public class MailSealer_AsyncProxy : AsyncProxy, IMailSealer_Async {
    
    /// <summary>
    /// All overloads only forward to the base class, which gets its message and channel from
    /// explicit objects, an existing remote service, or a URI or URL string; the overloads with
    /// aOverrideInterfaceName also pass an alternative interface name.
    /// </summary>
    public MailSealer_AsyncProxy(IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    public MailSealer_AsyncProxy(IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public MailSealer_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    public MailSealer_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public MailSealer_AsyncProxy(System.Uri aUri) : 
            base(aUri) {
    }
    
    public MailSealer_AsyncProxy(string aUrl) : 
            base(aUrl) {
    }
    
    /// <summary>
    /// This is the interface name the proxy reports to the base class; the Begin methods send
    /// whatever __GetActiveInterfaceName returns.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "MailSealer";
    }
    
    public virtual System.IAsyncResult BeginDeleteMailSealerPassphrase(string EmailAddress, System.AsyncCallback __Callback, [System.Runtime.InteropServices.OptionalAttribute()] object __UserData) {
      // The attributes are attached to the shared message only while the request is built and
      // dispatched; the finally block removes them even if building or dispatch throws, so they do
      // not carry over to the next call.
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.example/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = this.__GetMessage();
        // Names service "Solterix", the active interface and the operation; the server routes the
        // call by these strings, so they must match its definitions exactly.
        __local_message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteMailSealerPassphrase");
        __local_message.WriteUtf8String("EmailAddress", EmailAddress);
        // FinalizeMessage must follow the last parameter write; the returned IAsyncResult is the
        // value that EndDeleteMailSealerPassphrase expects later.
        __local_message.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// The cast fails for any IAsyncResult that is not an IClientAsyncResult; this operation
    /// returns no fields, so the response message is only cleared.
    /// </summary>
    public virtual void EndDeleteMailSealerPassphrase(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
    
    public virtual System.IAsyncResult BeginGetMailSealerPassphrase(string EmailAddress, System.AsyncCallback __Callback, [System.Runtime.InteropServices.OptionalAttribute()] object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.example/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = this.__GetMessage();
        __local_message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMailSealerPassphrase");
        // The parameter name EmailAddress is part of the request, just like the operation name.
        __local_message.WriteUtf8String("EmailAddress", EmailAddress);
        __local_message.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndGetMailSealerPassphrase(System.IAsyncResult __AsyncResult, out TRoMailSealerPassphrase Passphrase) {
      IMessage __loc_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The result is read by the field name Passphrase in the default streaming format, and Clear
      // is called only after this read has consumed the response.
      Passphrase = ((TRoMailSealerPassphrase)(__loc_message.Read("Passphrase", typeof(TRoMailSealerPassphrase), StreamingFormat.Default)));
      __loc_message.Clear();
    }
    
    public virtual System.IAsyncResult BeginGetMailSealerPassphraseList(System.AsyncCallback __Callback, [System.Runtime.InteropServices.OptionalAttribute()] object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.example/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = this.__GetMessage();
        __local_message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetMailSealerPassphraseList");
        // This operation has no parameters, so the request is finalized right after
        // initialization.
        __local_message.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    public virtual void EndGetMailSealerPassphraseList(System.IAsyncResult __AsyncResult, out TRoMailSealerPassphrase[] PassphraseList) {
      IMessage __loc_message = ((IClientAsyncResult)(__AsyncResult)).Message;
      PassphraseList = ((TRoMailSealerPassphrase[])(__loc_message.Read("PassphraseList", typeof(TRoMailSealerPassphrase[]), StreamingFormat.Default)));
      __loc_message.Clear();
    }
    
    public virtual System.IAsyncResult BeginSaveMailSealerPassphrase(TRoMailSealerPassphrase Passphrase, System.AsyncCallback __Callback, [System.Runtime.InteropServices.OptionalAttribute()] object __UserData) {
      this.__Message.SetAttributes(this.__ClientChannel, new string[] {
              "targetnamespace",
              "wsdl"}, new string[] {
              "http://service.maildepot.example/",
              "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
      try {
        IMessage __local_message = this.__GetMessage();
        __local_message.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveMailSealerPassphrase");
        // The whole TRoMailSealerPassphrase object is written in the default streaming format, the
        // same format EndGetMailSealerPassphrase uses to read one.
        __local_message.Write("Passphrase", Passphrase, typeof(TRoMailSealerPassphrase), StreamingFormat.Default);
        __local_message.FinalizeMessage();
        return this.__ClientChannel.AsyncDispatch(__local_message, __Callback, __UserData);
      }
      finally {
        this.__Message.ClearAttributes(this.__ClientChannel);
      }
    }
    
    /// <summary>
    /// Like EndDeleteMailSealerPassphrase, this reads no result and only clears the response
    /// message.
    /// </summary>
    public virtual void EndSaveMailSealerPassphrase(System.IAsyncResult __AsyncResult) {
      ((IClientAsyncResult)(__AsyncResult)).Message.Clear();
    }
  }
}
