/*
 * Request and response types for POST /localrecipients. The request sends an Id and a
 * LocalRecipient, and the response returns a LocalRecipient in Data.
 */
using Solterix.Appliance.Api.Types;
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/localrecipients")]
    public class AddLocalRecipientRequest : IPost, IReturn<AddLocalRecipientResponse>
    {
        public long Id { get; set; }
        public LocalRecipient Data { get; set; }
    }

    public class AddLocalRecipientResponse
    {
        public LocalRecipient Data { get; set; }
    }
}
