/*
 * Posts recipient IDs, packed in one string, for deletion from the mail queues, returning nothing.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/ro/mailqueues/delete")]
    public class DeleteRecipientFromMessageRequest : IPost, IReturnVoid
    {
        public string RecipientIds { get; set; }
    }
}
