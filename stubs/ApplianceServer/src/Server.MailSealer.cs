// Stands in for the mail appliance: the MailSealer service (the users' passphrases).
using System;
using System.Linq;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        [RemoteCall("MailSealer", "GetMailSealerPassphraseList")]
        private void GetMailSealerPassphraseList(RemoteCall call)
        {
            TRoMailSealerPassphrase[] list = Data.MailSealer.Passphrases.Where(p => p.UserID == call.User.ID).ToArray();
            call.Response.Write("PassphraseList", list, typeof(TRoMailSealerPassphrase[]), StreamingFormat.Default);
        }

        /// <summary>Inserts or updates the session user's passphrase for the address.</summary>
        [RemoteCall("MailSealer", "SaveMailSealerPassphrase")]
        private void SaveMailSealerPassphrase(RemoteCall call)
        {
            TRoMailSealerPassphrase passphrase = (TRoMailSealerPassphrase)call.Request.Read("Passphrase", typeof(TRoMailSealerPassphrase), StreamingFormat.Default);
            string address = passphrase != null ? (passphrase.EmailAddress ?? "").Trim() : "";
            if (address.Length == 0 || string.IsNullOrEmpty(passphrase.Passphrase))
            {
                throw new ServerException("E-mail address and passphrase must not be empty.");
            }
            TRoMailSealerPassphrase stored = FindPassphrase(call, address);
            if (stored == null)
            {
                stored = new TRoMailSealerPassphrase();
                stored.UserID = call.User.ID;
                stored.EmailAddress = address;
                Data.MailSealer.Passphrases.Add(stored);
            }
            stored.Passphrase = passphrase.Passphrase;
            stored.Enabled = passphrase.Enabled;
        }

        [RemoteCall("MailSealer", "DeleteMailSealerPassphrase")]
        private void DeleteMailSealerPassphrase(RemoteCall call)
        {
            TRoMailSealerPassphrase stored = FindPassphrase(call, call.Request.ReadUtf8String("EmailAddress"));
            if (stored == null)
            {
                throw new ServerException("No passphrase for this address.");
            }
            Data.MailSealer.Passphrases.Remove(stored);
        }

        private TRoMailSealerPassphrase FindPassphrase(RemoteCall call, string address)
        {
            return Data.MailSealer.Passphrases.FirstOrDefault(p => p.UserID == call.User.ID
                && string.Equals(p.EmailAddress, (address ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
