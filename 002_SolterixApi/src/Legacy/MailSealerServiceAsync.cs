/*
 * Wraps four operations of the MailSealer asynchronous proxy, obtained from the SolterixClient, in
 * callback-style methods. A single shared instance comes from GetInstance, and each call reaches
 * the proxy through the Service property, which asks the client for it on every access. Each
 * public method signals OnStartRequest and then starts the Begin call with a lambda. That lambda
 * finishes with the matching End call, signals OnEndRequest and invokes the caller's callback.
 * Failures at either stage are written to the console and handed to client.HandleException, and
 * the methods themselves do not rethrow.
 */
namespace Solterix.Api.Legacy
{
    using System;

    /// <summary>
    /// Only GetInstance can create objects here, because the constructor is private.
    /// </summary>
    public class MailSealerServiceAsync : SolterixService
    {
        /// <summary>
        /// Private konstruktor für MailSealerServiceAsync
        /// </summary>
        /// <param name="client"></param>
        private MailSealerServiceAsync(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// Aufrufer frägt eine Instanz von MailSealerServiceAsync beim Client an. Objektinstanziierung wird mittels Singleton-Prinzip
        /// kontrolliert.
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        internal static MailSealerServiceAsync GetInstance(SolterixClient client)
        {
            // The lock turns the null check and the creation into one step, so threads racing on
            // the first call still get a single instance. For example, if two threads pass clients
            // A and B at once, whichever enters first builds the instance with its client, and the
            // other receives that same object, so B is never used.
            lock (lockObj)
            {
                if (instance == null)
                {
                    instance = new MailSealerServiceAsync(client);
                }
            }
            // Once the instance exists, the client argument is ignored and the stored instance is
            // returned.
            return instance;
        }

        /// <summary>
        /// Aufrufer frägt eine Instanz des RemObjects-Services an.
        /// </summary>
        private MailSealer_AsyncProxy Service
        {
            get
            {
                // Nothing is cached, so the Begin and End calls of one request each fetch the
                // proxy from the client separately.
                return GetService();
            }
        }

        /// <summary>
        /// Ervmittelt die Instanz des RemObjects-Services vom Client
        /// </summary>
        /// <returns></returns>
        MailSealer_AsyncProxy GetService()
        {
            return client.GetMailSealerAsyncProxy();
        }

        public void DeleteMailSealerPassphrase(string EmailAddress, MailSealer_DeleteMailSealerPassphrase_Result callback)
        {
            // OnStartRequest sits outside the try, so an exception from it propagates to the
            // caller, while failures of Begin are caught below.
            this.client.OnStartRequest("MailSealer", "DeleteMailSealerPassphrase");
            try
            {
                // The lambda runs when the asynchronous call completes. The trailing null is the
                // unused state object of the Begin/End pattern.
                Service.BeginDeleteMailSealerPassphrase(@EmailAddress, (resultCall) =>
                {
                    try
                    {
                        // Remote errors surface here. If End throws, OnEndRequest and the callback
                        // are both skipped, so the callback never fires for a failed request.
                        Service.EndDeleteMailSealerPassphrase(resultCall);
                        this.client.OnEndRequest("MailSealer", "DeleteMailSealerPassphrase");
                        // The callback is optional. Because it runs inside the try, an exception
                        // from the caller's own callback is also logged and reported under this
                        // method's name, after OnEndRequest has already fired.
                        if (callback != null)
                            callback();
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine("!Exception in Method: DeleteMailSealerPassphrase - {0}", exc.Message);
                        this.client.HandleException("MailSealer", "DeleteMailSealerPassphrase", exc);
                    }
                }, null);
            }
            catch (Exception exc)
            {
                // This catch covers only failures while starting the call, including fetching the
                // proxy; errors during completion are handled inside the lambda.
                Console.WriteLine("!Exception in Method: DeleteMailSealerPassphrase - {0}", exc.Message);
                this.client.HandleException("MailSealer", "DeleteMailSealerPassphrase", exc);
            }
        }

        public void GetMailSealerPassphrase(string EmailAddress, MailSealer_GetMailSealerPassphrase_Result callback)
        {
            this.client.OnStartRequest("MailSealer", "GetMailSealerPassphrase");
            try
            {
                Service.BeginGetMailSealerPassphrase(@EmailAddress, (resultCall) =>
                {
                    TRoMailSealerPassphrase Passphrase = null;

                    try
                    {
                        Service.EndGetMailSealerPassphrase(resultCall, out Passphrase);
                        this.client.OnEndRequest("MailSealer", "GetMailSealerPassphrase");
                        if (callback != null)
                            callback(Passphrase);
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine("!Exception in Method: GetMailSealerPassphrase - {0}", exc.Message);
                        this.client.HandleException("MailSealer", "GetMailSealerPassphrase", exc);
                    }
                }, null);
            }
            catch (Exception exc)
            {
                Console.WriteLine("!Exception in Method: GetMailSealerPassphrase - {0}", exc.Message);
                this.client.HandleException("MailSealer", "GetMailSealerPassphrase", exc);
            }
        }

        public void GetMailSealerPassphraseList(MailSealer_GetMailSealerPassphraseList_Result callback)
        {
            this.client.OnStartRequest("MailSealer", "GetMailSealerPassphraseList");
            try
            {
                Service.BeginGetMailSealerPassphraseList((resultCall) =>
                {
                    // The array from End's out parameter is handed to the callback as is, with no
                    // check for null or empty.
                    TRoMailSealerPassphrase[] PassphraseList = null;

                    try
                    {
                        Service.EndGetMailSealerPassphraseList(resultCall, out PassphraseList);
                        this.client.OnEndRequest("MailSealer", "GetMailSealerPassphraseList");
                        if (callback != null)
                            callback(PassphraseList);
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine("!Exception in Method: GetMailSealerPassphraseList - {0}", exc.Message);
                        this.client.HandleException("MailSealer", "GetMailSealerPassphraseList", exc);
                    }
                }, null);
            }
            catch (Exception exc)
            {
                Console.WriteLine("!Exception in Method: GetMailSealerPassphraseList - {0}", exc.Message);
                this.client.HandleException("MailSealer", "GetMailSealerPassphraseList", exc);
            }
        }

        public void SaveMailSealerPassphrase(TRoMailSealerPassphrase Passphrase, MailSealer_SaveMailSealerPassphrase_Result callback)
        {
            this.client.OnStartRequest("MailSealer", "SaveMailSealerPassphrase");
            try
            {
                // The End call yields no value, so this callback takes no arguments.
                Service.BeginSaveMailSealerPassphrase(@Passphrase, (resultCall) =>
                {
                    try
                    {
                        Service.EndSaveMailSealerPassphrase(resultCall);
                        this.client.OnEndRequest("MailSealer", "SaveMailSealerPassphrase");
                        if (callback != null)
                            callback();
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine("!Exception in Method: SaveMailSealerPassphrase - {0}", exc.Message);
                        this.client.HandleException("MailSealer", "SaveMailSealerPassphrase", exc);
                    }
                }, null);
            }
            catch (Exception exc)
            {
                Console.WriteLine("!Exception in Method: SaveMailSealerPassphrase - {0}", exc.Message);
                this.client.HandleException("MailSealer", "SaveMailSealerPassphrase", exc);
            }
        }

        #region Singleton implementation

        /// <summary>
        /// Locking-Objekt
        /// </summary>
        private static object lockObj = new object();

        /// <summary>
        /// MailSealerServiceAsync-Instanz
        /// </summary>
        private static MailSealerServiceAsync instance = null;

        #endregion
    }
}
