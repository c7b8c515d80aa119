/*
 * Factory returning IMailSealer instances; every overload builds a new MailSealer_Proxy from the
 * given message and channel, remote service, Uri or URL string, so callers depend only on the
 * interface.
 */
using System;

namespace Solterix.Api.Legacy {
  using Solterix.Api.Legacy;
  
  public class CoMailSealer {
    
    public static IMailSealer Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new MailSealer_Proxy(aMessage, aClientChannel);
    }
    
    public static IMailSealer Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new MailSealer_Proxy(aRemoteService);
    }
    
    public static IMailSealer Create(System.Uri aUri) {
      return new MailSealer_Proxy(aUri);
    }
    
    public static IMailSealer Create(string aUrl) {
      return new MailSealer_Proxy(aUrl);
    }
  }
}
