/*
 * Sets the process-wide proxy used by the appliance client and tests connectivity.
 * ApplyProxySettings writes HttpMessageHandlerFactory.Proxy from an HttpProxySettings.
 * CheckConnection applies the settings, probes the appliance with a short-timeout client, turns
 * the outcome into a ConnectionStatus and leaves text for the user in LastErrorMessage. The
 * applied proxy stays in effect after the check, whatever its result.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Solterix.Appliance.Api;
using CalroRia;
using Serilog;
using ServiceStack;

namespace CalroRia
{
    public class ProxyManager
    {
        /// <summary>
        /// Cleared on success and set on most failures; the proxy-authentication case leaves it
        /// unchanged.
        /// </summary>
        public static string LastErrorMessage { get; private set; }

        /// <summary>
        /// Applies the proxy settings of this user.
        /// </summary>
        public static void ApplyProxySettings(string applianceUrl, HttpProxySettings settings)
        {
            // Any type other than NoProxy and CustomProxy falls back to the proxy that the system
            // uses for the appliance url.
            switch (settings.Type)
            {
                // A WebProxy without an address sends requests directly and replaces whatever
                // proxy was set before.
                case HttpProxySettingsType.NoProxy:
                    // Overwrite the default proxy.
                    HttpMessageHandlerFactory.Proxy = new WebProxy();
                    break;
                case HttpProxySettingsType.CustomProxy:
                    HttpMessageHandlerFactory.Proxy = GetCustomProxy(settings.Host, settings.Port, settings.Username,
                        settings.Password);
                    break;
                default:
                    HttpMessageHandlerFactory.Proxy = GetSystemProxy(applianceUrl, settings.Username, settings.Password);
                    break;
            }
        }

        public static async Task<ConnectionStatus> CheckConnection(string applianceUrl, HttpProxySettings proxySettings)
        {
            // Apply the settings for the test.
            ApplyProxySettings(applianceUrl, proxySettings);

            try
            {
                // A ten-second timeout and no retries make the probe fail fast instead of holding
                // up the caller.
                var client = ApplianceClientFactory.CreateClient(applianceUrl);
                client.Timeout = TimeSpan.FromSeconds(10);
                client.RetryCount = 0;

                // Any call that reaches the appliance works as the probe; its result is discarded.
                await client.GetRealmNamesAsync();

                Log.Information("The connection was successfully established.");

                // Log which proxy is used.
                var proxy = HttpMessageHandlerFactory.Proxy;
                // Null arises, for example, from a CustomProxy with a blank host.
                if (proxy == null)
                {
                    Log.Information("No HTTP proxy is used.");
                }
                else
                {
                    var uri = new System.Uri(applianceUrl);
                    if (proxy.IsBypassed(uri))
                    {
                        Log.Information($"HTTP Proxy is bypassed for {uri}");
                    }
                    else
                    {
                        var proxyUri = proxy.GetProxy(new System.Uri(applianceUrl));
                        Log.Information($"HTTP Proxy {proxyUri} is used for {uri}");
                    }
                }

                LastErrorMessage = "";

                return ConnectionStatus.Connected;
            }
            catch (WebServiceException wse)
            {
                Log.Error("The connection could not be established. " + wse.Message);
                // A status of 500 or higher reports the service's own message; any lower status
                // shows a localized text about connecting to a supported appliance version.
                if (wse.StatusCode >= 500)
                {
                    LastErrorMessage = "Connection failed: " + wse.Message;
                }
                else
                {
                    LastErrorMessage = I18n.GetText("InvalidResponsePleaseMakeSureThatYouConnectToASOLTERIXApplianceWithVersion2033OrHigher");
                }
                return ConnectionStatus.NotConnected;
            }
            catch (Exception ex)
            {
                // Transport failures may arrive wrapped, so the chain is unwound to the innermost
                // exception to reach a WebException and its response.
                var innermost = ex;
                while (innermost.InnerException != null)
                {
                    innermost = innermost.InnerException;
                }

                var response = (innermost as WebException)?.Response as HttpWebResponse;
                // HTTP 407 is reported as its own status instead of NotConnected.
                if (response != null && response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                {
                    Log.Error("Proxy authentication required.");
                    return ConnectionStatus.ProxyAuthenticationRequired;
                }

                Log.Error("The connection could not be established. " + innermost.Message);
                LastErrorMessage = innermost.Message;
                return ConnectionStatus.NotConnected;
            }
        }

        /// <summary>
        /// Discovers the system's proxy for the appliance url and returns it.
        /// </summary>
        private static IWebProxy GetSystemProxy(string applianceUrl, string username = null, string password = null)
        {
            // Get the proxy that the system uses for a request to the appliance.
            var proxy = ((HttpWebRequest)WebRequest.Create(applianceUrl)).Proxy;

            // The proxy comes from a new HttpWebRequest for the url, and the cast needs an http or
            // https url; credentials are attached only when both the user name and the password
            // are non-blank.
            if (!string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password))
            {
                proxy.Credentials = new NetworkCredential(username, password);
            }
            return proxy;
        }

        /// <summary>
        /// Returns an <see cref="IWebProxy"/> for the hostname and port provided.
        /// </summary>
        private static IWebProxy GetCustomProxy(string host, int port, string username = null, string password = null)
        {
            // Do not use any kind of proxy.
            if (string.IsNullOrWhiteSpace(host)) return null;

            var proxy = new WebProxy(host, port);
            // Check whether authentication is required.
            if (!string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password))
            {
                // Use the provided credentials.
                proxy.UseDefaultCredentials = false;
                proxy.Credentials = new NetworkCredential(username, password);
            }
            else
            {
                // With either value blank, the proxy authenticates as the current Windows user.
                proxy.UseDefaultCredentials = true;
            }

            return proxy;
        }
    }
}
