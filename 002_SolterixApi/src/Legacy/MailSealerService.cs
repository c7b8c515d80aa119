/*
 * Exposes four MailSealer passphrase operations as blocking calls on a service object that the
 * shared client supplies, with one process-wide instance created lazily under a lock. Each call
 * reports its start and end to the client and sends any exception to HandleException; the two
 * getters preset their out values to null, so a failed call that HandleException does not rethrow
 * leaves the caller with null.
 */
using System;
using RemObjects.SDK;
using Solterix.Api.Interface;

namespace Solterix.Api.Legacy
{
    public class MailSealerService : SolterixService
    {
        private static Object lockObj = new Object();
        private static MailSealerService instance = null;

        private MailSealerService(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// Creates the instance with the given client on first use only; later calls return that
        /// same instance whatever client they pass.
        /// </summary>
        internal static MailSealerService GetInstance(SolterixClient client)
        {
            lock (lockObj)
            {
                if (MailSealerService.instance == null)
                {
                    MailSealerService.instance = new MailSealerService(client);
                }
            }

            return MailSealerService.instance;
        }

        /// <summary>
        /// Every access asks the client for the service again; nothing is cached here.
        /// </summary>
        private IMailSealer Service
        {
            get
            {
                return GetService();
            }
        }

        private IMailSealer GetService()
        {
            return client.GetMailSealerService();
        }

        public void DeleteMailSealerPassphrase(string EmailAddress)
        {
            try
            {
                // Unlike the async wrapper, the start report sits inside the try, so a failure in
                // OnStartRequest also reaches HandleException.
                client.OnStartRequest("MailSealer", "DeleteMailSealerPassphrase");
                Service.DeleteMailSealerPassphrase(EmailAddress);
                client.OnEndRequest("MailSealer", "DeleteMailSealerPassphrase");
            }
            catch (Exception ex)
            {
                client.HandleException("MailSealer", "DeleteMailSealerPassphrase", ex);
            }
        }

        public void GetMailSealerPassphrase(string EmailAddress, out TRoMailSealerPassphrase Passphrase)
        {
            // Needed because an out parameter must be assigned on every path; if the call throws
            // and HandleException returns normally, the caller receives null.
            Passphrase = null;
            try
            {
                client.OnStartRequest("MailSealer", "GetMailSealerPassphrase");
                Service.GetMailSealerPassphrase(EmailAddress, out Passphrase);
                client.OnEndRequest("MailSealer", "GetMailSealerPassphrase");
            }
            catch (Exception ex)
            {
                client.HandleException("MailSealer", "GetMailSealerPassphrase", ex);
            }
        }

        public void GetMailSealerPassphraseList(out TRoMailSealerPassphrase[] PassphraseList)
        {
            // Same rule as the single getter: a failed call yields a null list, not an empty
            // array.
            PassphraseList = null;
            try
            {
                client.OnStartRequest("MailSealer", "GetMailSealerPassphraseList");
                Service.GetMailSealerPassphraseList(out PassphraseList);
                client.OnEndRequest("MailSealer", "GetMailSealerPassphraseList");
            }
            catch (Exception ex)
            {
                client.HandleException("MailSealer", "GetMailSealerPassphraseList", ex);
            }
        }

        public void SaveMailSealerPassphrase(TRoMailSealerPassphrase Passphrase)
        {
            try
            {
                client.OnStartRequest("MailSealer", "SaveMailSealerPassphrase");
                Service.SaveMailSealerPassphrase(Passphrase);
                client.OnEndRequest("MailSealer", "SaveMailSealerPassphrase");
            }
            catch (Exception ex)
            {
                client.HandleException("MailSealer", "SaveMailSealerPassphrase", ex);
            }
        }
    }
}
