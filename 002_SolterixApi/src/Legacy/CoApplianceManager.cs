/*
 * Factory that returns the ApplianceManager service as IApplianceManager, backed by a new
 * synchronous ApplianceManager_Proxy built from either a message and a channel or a remote
 * service.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  
  
  public class CoApplianceManager {
    
    public static IApplianceManager Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new ApplianceManager_Proxy(aMessage, aClientChannel);
    }
    
    public static IApplianceManager Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new ApplianceManager_Proxy(aRemoteService);
    }
  }
}
