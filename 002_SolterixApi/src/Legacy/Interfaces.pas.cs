using System;
using RemObjects.SDK;
namespace Solterix.Api.Legacy {
  /// <summary>
  /// Static factory for ISpamfinder proxies; each overload only forwards its arguments to the
  /// matching Spamfinder_Proxy constructor, so every call yields a new proxy.
  /// </summary>
  public class CoSpamfinder {

    // Return a proxy instance to work on a specified server message.
    public static ISpamfinder Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      // The proxy sends through the given message and channel rather than creating its own.
      return new Spamfinder_Proxy(aMessage, aClientChannel);
    }

    // Return a proxy instance d to work on an existing service instance .
    public static ISpamfinder Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new Spamfinder_Proxy(aRemoteService);
    }

    // Return a proxy instance d to work on an existing Uri to a service.
    public static ISpamfinder Create(System.Uri aUri) {
      return new Spamfinder_Proxy(aUri);
    }

    // Return a proxy instance d to work on an existing Uri string to a service.
    public static ISpamfinder Create(string aUrl) {
      return new Spamfinder_Proxy(aUrl);
    }

  }

}
