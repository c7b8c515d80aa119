/*
 * Reads passphrases as a bare list; the same path with POST saves one and with DELETE removes one.
 */
using System.Collections.Generic;
using ServiceStack;
using Solterix.Appliance.Api.Types;

namespace Solterix.Appliance.Api
{
    [Route("/mailsealer-light/passphrases")]
    public class GetMailSealerPassphrasesRequest : IGet, IReturn<List<MailSealerPassphrase>>
    {
    }
}
