using System;
using System.Net;
using System.Reflection;
using log4net;
using RemObjects.SDK;
using Solterix.Api.Legacy;

namespace Solterix.Api
{
    /// <summary>
    /// The connection to one appliance: its address, the channel settings, the session, the
    /// service wrappers, and the proxies they call through. Every proxy it hands out carries the
    /// session id of the current logon in each message.
    /// </summary>
    public class SolterixClient
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Path of the remote-call endpoint below the appliance address.
        /// </summary>
        private const string ServicePath = "/bin";

        private readonly ClientController controller;
        private readonly Session session;
        private string applianceUrl = "";

        internal SolterixClient(ClientController controller)
        {
            this.controller = controller;
            session = new Session(this);
            ClientType = HTTPClientType.IpHTTP;
        }

        /// <summary>
        /// Raised when a remote call starts and when it ends successfully.
        /// </summary>
        public event RemoteRequestEventHandler RemoteRequest;

        #region Settings

        /// <summary>
        /// Base address of the appliance, e.g. https://appliance.example.org (no trailing slash).
        /// </summary>
        public string ApplianceUrl
        {
            get { return applianceUrl; }
            set { applianceUrl = (value ?? "").Trim().TrimEnd('/'); }
        }

        public Session Session
        {
            get { return session; }
        }

        /// <summary>
        /// IpHTTP goes direct unless a proxy is set; WinInet also follows the system's proxy setting.
        /// </summary>
        public HTTPClientType ClientType { get; set; }

        public bool UseProxy { get; set; }
        public string ProxyHost { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyUsername { get; set; }
        public string ProxyPassword { get; set; }

        #endregion

        #region Service wrappers

        public CoreServiceServiceAsync CoreServiceAsync
        {
            get { return CoreServiceServiceAsync.GetInstance(this); }
        }

        public LogonServiceAsync LogonServiceAsync
        {
            get { return LogonServiceAsync.GetInstance(this); }
        }

        public SpamfinderService SpamfinderService
        {
            get { return SpamfinderService.GetInstance(this); }
        }

        public SpamfinderServiceAsync SpamfinderServiceAsync
        {
            get { return SpamfinderServiceAsync.GetInstance(this); }
        }

        public MailDepot2ServiceAsync MailDepotServiceAsync
        {
            get { return MailDepot2ServiceAsync.GetInstance(this); }
        }

        public MailSealerServiceAsync MailSealerServiceAsync
        {
            get { return MailSealerServiceAsync.GetInstance(this); }
        }

        public MailDepotService MailDepotService
        {
            get { return MailDepotService.GetInstance(this); }
        }

        public FileTransferService FileTransferService
        {
            get { return FileTransferService.GetInstance(this); }
        }

        public ComplianceLogServiceAsync ComplianceLogServiceAsync
        {
            get { return ComplianceLogServiceAsync.GetInstance(this); }
        }

        #endregion

        #region Request notifications

        public void OnStartRequest(string service, string method)
        {
            log.DebugFormat("Request {0}.{1}", service, method);
            RaiseRemoteRequest(service, method, true);
        }

        public void OnEndRequest(string service, string method)
        {
            log.DebugFormat("Reply {0}.{1}", service, method);
            RaiseRemoteRequest(service, method, false);
        }

        /// <summary>
        /// A failed call: logged and passed on to ClientController.OnException.
        /// </summary>
        public void HandleException(string service, string method, Exception exception)
        {
            log.Error(string.Format("Error calling {0}.{1}: {2}", service, method, exception.Message), exception);
            controller.RaiseException(service, method, exception);
        }

        private void RaiseRemoteRequest(string service, string method, bool started)
        {
            RemoteRequestEventHandler handler = RemoteRequest;
            if (handler != null)
            {
                handler(this, new RemoteRequestEventArgs(service, method, started));
            }
        }

        #endregion

        #region Proxies

        internal ICoreService GetCoreServiceService() { return new CoreService_Proxy(CreateMessage(), CreateChannel()); }
        internal CoreService_AsyncProxy GetCoreServiceAsyncProxy() { return new CoreService_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal ILogon GetLogonService() { return new Logon_Proxy(CreateMessage(), CreateChannel()); }
        internal Logon_AsyncProxy GetLogonAsyncProxy() { return new Logon_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal ISpamfinder GetSpamfinderService() { return new Spamfinder_Proxy(CreateMessage(), CreateChannel()); }
        internal Spamfinder_AsyncProxy GetSpamfinderAsyncProxy() { return new Spamfinder_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal IMailDepot GetMailDepotService() { return new MailDepot_Proxy(CreateMessage(), CreateChannel()); }
        internal MailDepot_AsyncProxy GetMailDepotAsyncProxy() { return new MailDepot_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal IMailDepot2 GetMailDepot2Service() { return new MailDepot2_Proxy(CreateMessage(), CreateChannel()); }
        internal MailDepot2_AsyncProxy GetMailDepot2AsyncProxy() { return new MailDepot2_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal IMailSealer GetMailSealerService() { return new MailSealer_Proxy(CreateMessage(), CreateChannel()); }
        internal MailSealer_AsyncProxy GetMailSealerAsyncProxy() { return new MailSealer_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal IFileTransfer GetFileTransferService() { return new FileTransfer_Proxy(CreateMessage(), CreateChannel()); }
        internal FileTransfer_AsyncProxy GetFileTransferAsyncProxy() { return new FileTransfer_AsyncProxy(CreateMessage(), CreateChannel()); }
        internal ComplianceLog_AsyncProxy GetComplianceLogAsyncProxy() { return new ComplianceLog_AsyncProxy(CreateMessage(), CreateChannel()); }

        /// <summary>
        /// A message carrying the current session id (none before logon or after Reset).
        /// </summary>
        private IMessage CreateMessage()
        {
            XmlMessage message = new XmlMessage();
            message.SessionID = session.SessionID;
            return message;
        }

        /// <summary>
        /// A channel to the appliance with the current client type and proxy settings.
        /// </summary>
        private IClientChannel CreateChannel()
        {
            HttpClientChannel channel = new HttpClientChannel(applianceUrl + ServicePath);
            channel.Proxy = CreateWebProxy();
            return channel;
        }

        private IWebProxy CreateWebProxy()
        {
            if (UseProxy && !string.IsNullOrEmpty(ProxyHost))
            {
                WebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
                if (!string.IsNullOrEmpty(ProxyUsername))
                {
                    proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                }
                return proxy;
            }

            return ClientType == HTTPClientType.WinInet ? WebRequest.GetSystemWebProxy() : null;
        }

        #endregion
    }
}
