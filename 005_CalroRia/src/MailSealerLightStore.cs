/*
 * Manages per-address passphrases on the appliance. Refresh replaces the local list, while save
 * and delete go straight to the appliance and leave that list alone, so Refresh is needed before
 * Passphrases shows their effect.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalroRia
{
    public class MailSealerLightStore
    {
        private List<MailSealerPassphrase> list = new List<MailSealerPassphrase>();

        public MailSealerPassphrase[] Passphrases { get { return this.list.ToArray(); } }

        public MailSealerLightStore()
        {
        }

        private void UpdateData(List<MailSealerPassphrase> passphrases)
        {
            lock (this.list)
            {
                this.list.Clear();
                this.list.AddRange(passphrases);
            }
        }

        public async Task Refresh()
        {
            var appliance = App.Instance.Client;

            var list = await appliance.GetMailSealerPassphrasesAsync();

            this.UpdateData(list);
        }

        /// <summary>
        /// Builds a passphrase record from its parts and hands it to the other overload.
        /// </summary>
        public async Task SavePassphrase(string address, string passphrase, bool enabled)
        {
            var userPassphrase = new MailSealerPassphrase
            {
                EmailAddress = address,
                Passphrase = passphrase,
                Enabled = enabled,
            };

            await this.SavePassphrase(userPassphrase);
        }

        public async Task SavePassphrase(MailSealerPassphrase passphrase)
        {
            var appliance = App.Instance.Client;

            await appliance.SaveMailSealerPassphraseAsync(passphrase);
        }

        public async Task DeletePassphrase(string address)
        {
            var appliance = App.Instance.Client;

            await appliance.DeleteMailSealerPassphraseAsync(address);
        }
    }
}
