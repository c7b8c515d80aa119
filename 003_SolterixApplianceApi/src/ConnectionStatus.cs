using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api
{
	/// <summary>
	/// NotAuthenticated is 0, so it is the default value of a new ConnectionStatus.
	/// </summary>
	public enum ConnectionStatus
	{
		NotAuthenticated,
		Authenticated,
		ConnectionError,
		// Results of the connection check (ProxyManager).
		NotConnected = ConnectionError,
		Connected = 3,
		ProxyAuthenticationRequired = 4
	}
}
