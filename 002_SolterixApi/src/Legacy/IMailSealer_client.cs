/*
 * Callback delegates for MailSealer passphrase operations: one for a list, one for a single
 * passphrase, and two that carry no data.
 */
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
    public delegate void MailSealer_GetMailSealerPassphraseList_Result(TRoMailSealerPassphrase[] PassphraseList);

    public delegate void MailSealer_GetMailSealerPassphrase_Result(TRoMailSealerPassphrase Passphrase);

    public delegate void MailSealer_SaveMailSealerPassphrase_Result();

    public delegate void MailSealer_DeleteMailSealerPassphrase_Result();
}
