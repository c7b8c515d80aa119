/*
 * Factory that hands out ICoreService instances, each backed by a new CoreService_Proxy built from
 * a message plus client channel, an existing remote service, a Uri or a URL string.
 */
using System;

namespace Solterix.Api.Legacy {
  using Solterix.Api.Legacy;
  
  public class CoCoreService {
    
    public static ICoreService Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new CoreService_Proxy(aMessage, aClientChannel);
    }
    
    public static ICoreService Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new CoreService_Proxy(aRemoteService);
    }
    
    public static ICoreService Create(System.Uri aUri) {
      return new CoreService_Proxy(aUri);
    }
    
    public static ICoreService Create(string aUrl) {
      return new CoreService_Proxy(aUrl);
    }
  }
}
