/*
 * Posts one passphrase record to the path shared with the list and delete requests; nothing comes
 * back.
 */
using Solterix.Appliance.Api.Types;
using ServiceStack;

namespace Solterix.Appliance.Api
{
    [Route("/mailsealer-light/passphrases")]
    public class SaveMailSealerPassphraseRequest : IPost, IReturnVoid
    {
        public MailSealerPassphrase Passphrase { get; set; }
    }
}
