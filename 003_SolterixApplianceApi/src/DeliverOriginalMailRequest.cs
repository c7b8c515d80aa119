/*
 * POST request that delivers a stored mail, addressed by storage, transaction and action index, to
 * RecipientAddress.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/maildepot/deliver-original-mail")]
    public class DeliverOriginalMailRequest : IPost, IReturnVoid
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }

        public string RecipientAddress { get; set; }
    }
}
