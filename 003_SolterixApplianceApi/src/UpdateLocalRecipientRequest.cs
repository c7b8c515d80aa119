/*
 * Puts a changed LocalRecipient; the {Id} path segment is converted into the long Id.
 */
using Solterix.Appliance.Api.Types;
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/localrecipients/{Id}")]
    public class UpdateLocalRecipientRequest : IPut, IReturn<UpdateLocalRecipientResponse>
    {
        public long Id { get; set; }
        public LocalRecipient Data { get; set; }
    }
}
