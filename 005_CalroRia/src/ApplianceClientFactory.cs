/*
 * Builds an appliance API client aimed at the appliance's /api/v1/proxy endpoint.
 */
using Solterix.Appliance.Api;

namespace CalroRia
{
    public class ApplianceClientFactory
    {
        public static ApplianceClient CreateClient(string applianceUrl)
        {
            return new ApplianceClient($"{applianceUrl}/api/v1/proxy");
        }
    }
}
