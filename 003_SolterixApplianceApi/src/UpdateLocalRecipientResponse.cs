/*
 * Returns the local recipient after the update request.
 */
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    public class UpdateLocalRecipientResponse
    {
        public LocalRecipient Data { get; set; }
    }
}
