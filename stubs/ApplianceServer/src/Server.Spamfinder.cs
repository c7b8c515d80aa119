// Stands in for the mail appliance: the Spamfinder service.
using System.Collections.Generic;
using RemObjects.SDK;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceData
    {
        public SpamfinderData Spamfinder { get; set; }
    }

    public class SpamfinderData
    {
        public SpamfinderData()
        {
            FilterProfiles = new List<TRoFilterProfile>();
        }

        public List<TRoFilterProfile> FilterProfiles { get; set; }
    }

    public partial class ApplianceServer
    {
        [RemoteCall("Spamfinder", "GetFilterProfileList")]
        private void GetFilterProfileList(RemoteCall call)
        {
            call.Response.Write("FilterProfiles", Data.Spamfinder.FilterProfiles.ToArray(), typeof(TRoFilterProfile[]), StreamingFormat.Default);
        }
    }
}
