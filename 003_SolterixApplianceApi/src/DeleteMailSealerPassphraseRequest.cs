/*
 * Deletes a passphrase by EmailAddress, which is not in the route and so travels outside the path.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/mailsealer-light/passphrases")]
    public class DeleteMailSealerPassphraseRequest : IDelete, IReturnVoid
    {
        public string EmailAddress { get; set; }
    }
}
