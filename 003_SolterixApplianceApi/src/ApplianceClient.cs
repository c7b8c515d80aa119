/*
 * Wraps an appliance's HTTP API in one ApplianceClient. Each public method builds a request
 * object, sends it and returns either the reply or the reply's Data member. Requests go through
 * Send, SendAsync or SendWithFile. These create a shared JsonHttpClient on first use and run each
 * call inside a Polly wrap of a retry policy and an authorisation policy that can call back into
 * ReAuthenticate. When a call fails, HandleExeption records LastErrorMessage and adjusts
 * ConnectionStatus, and then the exception is rethrown to the caller. Authenticate stores the
 * credentials and raises Authenticated, while an HTTP 401 or Logout drops the status and raises
 * LoggedOut. GetMessageViewAsync, GetMessageAttachmentAsync and GetMessageAsync instead use a
 * separate client that copies the shared client's proxy and cookies.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Polly;
using Solterix.Appliance.Api.Types;
using ServiceStack;
using ServiceStack.Logging;

namespace Solterix.Appliance.Api
{
    /// <summary>
    /// Holds one lazily created HTTP client for a single base URL, plus the login state that every
    /// call on the instance reads and updates: status, user, realm, password and last error.
    /// </summary>
    public class ApplianceClient
    {
        /// <summary>
        /// Base address given to the shared JsonHttpClient and to each copy made by
        /// GetJsonServiceClient, where it is also the URI used to select cookies.
        /// </summary>
        private readonly string _baseUrl;
        /// <summary>
        /// Null until GetServiceClient first runs, and only ever assigned a JsonHttpClient there.
        /// The type test in SetHttpClientOptions and the cast in GetJsonServiceClient depend on
        /// that.
        /// </summary>
        private IJsonServiceClient _serviceClient;

        /// <summary>
        /// Per-request timeout, 30 seconds unless changed. It reaches the HttpClient only when
        /// SetHttpClientOptions runs.
        /// </summary>
        private TimeSpan _timeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Raised by ReAuthenticate and ReAuthenticateAsync. The args start with the current
        /// Username and Realm and an empty Password, and a handler must leave all three non-empty
        /// for a new login to be tried.
        /// </summary>
        public event EventHandler<AuthenticationRequiredEventArgs> AuthenticationRequired;
        /// <summary>
        /// Raised after a successful Authenticate or AuthenticateAsync, carrying the username,
        /// realm and password that the server just accepted.
        /// </summary>
        public event EventHandler<AuthenticatedEventArgs> Authenticated;
        /// <summary>
        /// Raised after a successful Logout or LogoutAsync, and also by HandleExeption whenever the
        /// server answers a request with HTTP 401.
        /// </summary>
        public event EventHandler LoggedOut;

        /// <summary>
        /// Before any request has been made, the setter only stores the value, and GetServiceClient
        /// applies it when the client is created. Afterwards, each change rebuilds the HttpClient
        /// through SetHttpClientOptions.
        /// </summary>
        public TimeSpan Timeout
        {
            get => _timeout;
            set
            {
                // An unchanged assignment skips the rebuild, so the current HttpClient is not
                // discarded for nothing.
                if (_timeout != value)
                {
                    _timeout = value;
                    SetHttpClientOptions();
                }
            }
        }

        /// <summary>
        /// Derived only from ConnectionStatus. It turns false as soon as a 401, a non-HTTP failure
        /// or a logout changes the status.
        /// </summary>
        public bool IsAuthenticated => ConnectionStatus == ConnectionStatus.Authenticated;
        /// <summary>
        /// Set to Authenticated by a successful Authenticate or AuthenticateAsync. HandleExeption
        /// sets it to NotAuthenticated on a 401 and to ConnectionError on non-HTTP failures, and
        /// Logout and LogoutAsync set it to NotAuthenticated.
        /// </summary>
        public ConnectionStatus ConnectionStatus { get; private set; }
        /// <summary>
        /// HandleExeption sets this to the failing exception's message. Only a successful
        /// Authenticate or AuthenticateAsync resets it to an empty string; other successful calls
        /// leave the old message in place.
        /// </summary>
        public string LastErrorMessage { get; private set; }
        /// <summary>
        /// Set by the constructor and by a successful login, and cleared to null by a successful
        /// logout. Its current value pre-fills the AuthenticationRequired args.
        /// </summary>
        public string Username { get; private set; }
        public string Realm { get; private set; }
        /// <summary>
        /// Read each time a send builds its retry policy, so a change applies from the next request
        /// on. The default is 1.
        /// </summary>
        public int RetryCount { get; set; } = 1;

        /// <summary>
        /// Stored only after the server has accepted a login, and handed out through the
        /// Authenticated event. ReAuthenticate does not copy it into the AuthenticationRequired
        /// args.
        /// </summary>
        private string Password { get; set; }


        /// <summary>
        /// Only records the values; no connection is made until the first request. Username and
        /// realm given here serve as defaults for the AuthenticationRequired args before any login.
        /// </summary>
        public ApplianceClient(string baseUrl, string username = null, string realm = null)
        {
            _baseUrl = baseUrl;
            Username = username;
            Realm = realm;
        }

        /// <summary>
        /// These raise helpers invoke handlers synchronously on the calling thread, and do nothing
        /// when no handler is attached. For AuthenticationRequired, having no handler leaves the
        /// password empty, so ReAuthenticate gives up without sending anything.
        /// </summary>
        private void OnAuthenticationRequired(AuthenticationRequiredEventArgs ea)
        {
            AuthenticationRequired?.Invoke(this, ea);
        }

        private void OnAuthenticated(AuthenticatedEventArgs ea)
        {
            Authenticated?.Invoke(this, ea);
        }

        private void OnLoggedOut()
        {
            LoggedOut?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates the JsonHttpClient on the first call and applies the timeout and user agent.
        /// Later calls return the same instance, so its handler and cookie container stay in place
        /// across requests; GetJsonServiceClient copies from that container.
        /// </summary>
        private IServiceClient GetServiceClient()
        {
            if (_serviceClient == null)
            {
                _serviceClient = new JsonHttpClient(_baseUrl);
                // Must come after the assignment, because SetHttpClientOptions returns early while
                // _serviceClient is still null.
                SetHttpClientOptions();
            }

            return _serviceClient;
        }

        /// <summary>
        /// Builds a new synchronous JsonServiceClient for the same base URL, with the current proxy
        /// and the cookies held for that URL, so it can make requests in the same session. Each
        /// call returns a fresh instance holding the cookies as they are at that moment. It throws
        /// when no request has yet created the shared client.
        /// </summary>
        public JsonServiceClient GetJsonServiceClient()
        {
            if (_serviceClient == null)
            {
                // Only checks that the shared client exists, which any earlier request creates,
                // whether or not that request was a login.
                throw new Exception("You must be autenticated first.");
            }

            var result = new JsonServiceClient(_baseUrl);
            // The cast holds because GetServiceClient assigns nothing but JsonHttpClient instances
            // to the field.
            var currentClient = (JsonHttpClient)_serviceClient;
            var currentHandler = (HttpClientHandler)currentClient.HttpMessageHandler;
            result.Proxy = currentHandler.Proxy;

            // Only the cookies the container returns for the base URI are copied. Each keeps its
            // name, value, expiry, path and its HttpOnly and Secure flags.
            foreach (Cookie cookie in currentHandler.CookieContainer.GetCookies(new Uri(_baseUrl)))
            {
                result.SetCookie(new Uri(_baseUrl), cookie.Name, cookie.Value, cookie.Expires,
                    cookie.Path, cookie.HttpOnly, cookie.Secure);
            }

            return result;
        }

        /// <summary>
        /// Drops the client's current HttpClient so that GetHttpClient builds a new one, then sets
        /// the user-agent header and timeout on it. A new instance is needed because an
        /// HttpClient's Timeout cannot be changed once it has sent a request. Starting fresh also
        /// means the user-agent header is added only once, however often the timeout is changed.
        /// </summary>
        private void SetHttpClientOptions()
        {
            // Returns without action until GetServiceClient has created the client; the timeout is
            // applied at creation instead.
            if (!(_serviceClient is JsonHttpClient jsonHttpClient))
            {
                return;
            }

            jsonHttpClient.HttpClient = null;

            var httpClient = jsonHttpClient.GetHttpClient();

            httpClient.DefaultRequestHeaders.Add("user-agent", GetUserAgent());
            // Comes after the header on purpose, since both must be set on the new instance before
            // it sends anything.
            httpClient.Timeout = _timeout;
        }

        /// <summary>
        /// On 64-bit Linux the result is "Solterix-http-client (LINUX; ", then the OS description,
        /// then "; X64)".
        /// </summary>
        private static string GetUserAgent()
        {
            return $"Solterix-http-client ({GetOSPlatform().ToString()}; {RuntimeInformation.OSDescription}; {RuntimeInformation.OSArchitecture})";
        }

        /// <summary>
        /// Tests each platform in turn and keeps the last match, so Linux ranks above OSX and OSX
        /// above Windows. If none matches, the value stays as the custom platform "Other Platform".
        /// On macOS only the OSX test is true, so the result is OSX.
        /// </summary>
        private static OSPlatform GetOSPlatform()
        {
            var result = OSPlatform.Create("Other Platform");

            result = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? OSPlatform.Windows : result;
            result = RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? OSPlatform.OSX : result;
            result = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? OSPlatform.Linux : result;
            return result;
        }

        /// <summary>
        /// A single logger, shared by all instances, used for request traces and error logs.
        /// </summary>
        private static ILog log = LogManager.GetLogger(typeof(ApplianceClient));

        /// <summary>
        /// Logs the request path, then runs the call through the policy wrap. Polly treats the
        /// first policy in Wrap as the outer one, so every retry attempt passes again through the
        /// inner authorisation policy, which may call ReAuthenticate. The policies are rebuilt on
        /// each call so that the current RetryCount is used.
        /// </summary>
        private void Send(IReturnVoid request)
        {
            // LeftPart('?') keeps only the text before the first question mark. A URL such as
            // /items?id=5 is logged as /items, which keeps query values out of the log.
            log.Debug($"Send request {request.ToUrl().LeftPart('?')}");

            var policy = Policy.Wrap(
                PollyPolicy.GetDefaultRetryPolicy(RetryCount),
                PollyPolicy.GetAuthorisationEnsuringPolicy(ReAuthenticate));

            // GetServiceClient is called inside the lambda, so the very first attempt also creates
            // and configures the shared client.
            policy.Execute(() => GetServiceClient().Send(request));
        }

        /// <summary>
        /// Typed form of Send. ServiceStack deserializes the reply into TResponse, and the value
        /// from the attempt that succeeds is returned.
        /// </summary>
        private TResponse Send<TResponse>(IReturn<TResponse> request)
        {
            log.Debug($"Send request {request.ToUrl().LeftPart('?')}");

            var policy = Policy.Wrap(
                PollyPolicy.GetDefaultRetryPolicy(RetryCount),
                PollyPolicy.GetAuthorisationEnsuringPolicy(ReAuthenticate));

            // The wrap passes the lambda's result straight back. If every attempt fails, the last
            // exception reaches the calling wrapper.
            return policy.Execute(() => GetServiceClient().Send(request));
        }

        /// <summary>
        /// Asynchronous twin of Send. It uses Polly's async policies and ReAuthenticateAsync, so a
        /// new login is awaited instead of blocking the thread.
        /// </summary>
        private async Task SendAsync(IReturnVoid request)
        {
            log.Debug($"SendAsync request {request.ToUrl().LeftPart('?')}");

            var policy = Policy.WrapAsync(
                PollyPolicy.GetDefaultRetryPolicyAsync(RetryCount),
                PollyPolicy.GetAuthorisationEnsuringPolicyAsync(ReAuthenticateAsync));

            // Awaiting inside the lambda lets each failed asynchronous attempt surface to the
            // policies so they can retry it.
            await policy.ExecuteAsync(async () => await GetServiceClient().SendAsync(request));
        }

        /// <summary>
        /// Returns the awaited TResponse. Once the policies stop retrying, the exception comes out
        /// of the await to the wrapper's catch block.
        /// </summary>
        private async Task<TResponse> SendAsync<TResponse>(IReturn<TResponse> request)
        {
            log.Debug($"SendAsync request {request.ToUrl().LeftPart('?')}");

            var policy = Policy.WrapAsync(
                PollyPolicy.GetDefaultRetryPolicyAsync(RetryCount),
                PollyPolicy.GetAuthorisationEnsuringPolicyAsync(ReAuthenticateAsync));

            return await policy.ExecuteAsync(async () => await GetServiceClient().SendAsync(request));
        }

        /// <summary>
        /// Uploads the file as a multipart post with the request object beside it, using "upload"
        /// as the form field name. It runs inside the same retry and authorisation wrap as Send.
        /// </summary>
        private void SendWithFile(IReturnVoid request, System.IO.FileInfo file)
        {
            log.Debug($"SendWithFile request {request.ToUrl().LeftPart('?')}");

            var policy = Policy.Wrap(
                PollyPolicy.GetDefaultRetryPolicy(RetryCount),
                PollyPolicy.GetAuthorisationEnsuringPolicy(ReAuthenticate));

            // The lambda runs again on each attempt, so a retry posts the whole file once more.
            policy.Execute(() => GetServiceClient().PostFileWithRequest<IReturnVoid>(file, request, "upload"));
        }

        /// <summary>
        /// Typed upload used by ImportInternetMail_V2; the reply is deserialized as TResponse.
        /// </summary>
        private TResponse SendWithFile<TResponse>(IReturn<TResponse> request, System.IO.FileInfo file)
        {
            log.Debug($"SendWithFile request {request.ToUrl().LeftPart('?')}");

            var policy = Policy.Wrap(
                PollyPolicy.GetDefaultRetryPolicy(RetryCount),
                PollyPolicy.GetAuthorisationEnsuringPolicy(ReAuthenticate));

            return policy.Execute(() => GetServiceClient().PostFileWithRequest<TResponse>(file, request, "upload"));
        }

        /// <summary>
        /// Records a failure for callers without throwing on its own. It first unwraps
        /// AggregateException layers, then treats WebServiceException, an HTTP error reply, apart
        /// from every other exception. The calling wrappers rethrow afterwards.
        /// </summary>
        private void HandleExeption(Exception ex)
        {
            // Loops because an AggregateException can wrap another one, such as a task failure
            // nested inside a second task. Only the first inner exception of each layer is
            // followed.
            while (ex is AggregateException)
            {
                ex = ex.InnerException;
            }

            if (ex is WebServiceException webEx)
            {
                log.Error("WebService error while request request: " + ex.Message, ex);

                // Keeps the server's error message for UI or callers, while the log entry also
                // receives the full exception.
                LastErrorMessage = webEx.Message;

                // Only status 401 changes the connection state here. Other HTTP errors such as 404
                // or 500 record their message and leave ConnectionStatus as it was.
                if (webEx.StatusCode == 401)
                {
                    // The status is set before OnLoggedOut so that handlers already see
                    // IsAuthenticated as false.
                    ConnectionStatus = ConnectionStatus.NotAuthenticated;
                    OnLoggedOut();
                }
            }
            else
            {
                log.Error("Error while request request: " + ex.Message, ex);

                LastErrorMessage = ex.Message;
                // Failures that are not HTTP error replies mark the connection as errored. These
                // include network errors, timeouts, a NullReferenceException inside a wrapper, and
                // the exception thrown by GetJsonServiceClient.
                ConnectionStatus = ConnectionStatus.ConnectionError;
            }
        }

        /// <summary>
        /// Asks AuthenticationRequired handlers for credentials and tries a fresh login with them.
        /// The outcome goes back to the authorisation policy as a bool instead of an exception. It
        /// calls Authenticate, which sends through GetServiceClient outside the policy wrap, so a
        /// failing login cannot start another re-authentication.
        /// </summary>
        private bool ReAuthenticate()
        {
            // The password starts empty, so a handler has to supply it every time; the stored
            // Password is not offered here.
            var e = new AuthenticationRequiredEventArgs {Username = Username, Realm = Realm, Password = ""};
            OnAuthenticationRequired(e);
            // If the username, realm or password is left null or empty, no usable credentials were
            // supplied, and no login request is sent.
            if (string.IsNullOrEmpty(e.Username) || string.IsNullOrEmpty(e.Realm) || string.IsNullOrEmpty(e.Password))
            {
                return false;
            }

            try
            {
                // On success, Authenticate has already stored the new credentials, set the status
                // and raised Authenticated before true is returned.
                Authenticate(e.Username, e.Realm, e.Password);
                return true;
            }
            catch
            {
                // Authenticate has already run HandleExeption before rethrowing. So even though
                // the exception is swallowed here, ConnectionStatus and LastErrorMessage reflect
                // the failed login.
                return false;
            }
        }

        /// <summary>
        /// Async twin of ReAuthenticate. The event is still raised synchronously, so a handler must
        /// fill in the args before it returns; only the login itself is awaited.
        /// </summary>
        private async Task<bool> ReAuthenticateAsync()
        {
            var e = new AuthenticationRequiredEventArgs {Username = Username, Realm = Realm, Password = ""};
            OnAuthenticationRequired(e);
            if (string.IsNullOrEmpty(e.Username) || string.IsNullOrEmpty(e.Realm) || string.IsNullOrEmpty(e.Password))
            {
                return false;
            }

            try
            {
                await AuthenticateAsync(e.Username, e.Realm, e.Password);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Logs in, and only once the server accepts the credentials does it store them, clear
        /// LastErrorMessage, mark the client Authenticated and raise Authenticated. If the login
        /// fails, the previous Username, Realm and Password stay, HandleExeption updates the status
        /// and message, and the exception is rethrown.
        /// </summary>
        public void Authenticate(string username, string realm, string password)
        {
            try
            {
                // Runs before any state is changed, so nothing is stored when the server rejects
                // the login.
                SendAuthentication(username, realm, password);
                Username = username;
                Realm = realm;
                Password = password;
                LastErrorMessage = "";
                // Set before the event is raised, so Authenticated handlers already see
                // IsAuthenticated as true.
                ConnectionStatus = ConnectionStatus.Authenticated;

                OnAuthenticated(new AuthenticatedEventArgs(Username, Realm, Password));
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of Authenticate with the same order: send first, then store the credentials,
        /// set the status and raise the event.
        /// </summary>
        public async Task AuthenticateAsync(string username, string realm, string password)
        {
            try
            {
                await SendAuthenticationAsync(username, realm, password);
                Username = username;
                Realm = realm;
                Password = password;
                LastErrorMessage = "";
                ConnectionStatus = ConnectionStatus.Authenticated;

                OnAuthenticated(new AuthenticatedEventArgs(Username, Realm, Password));
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends a ServiceStack credentials Authenticate request directly through the shared
        /// client, with no retry and no re-authentication. The user name joins both parts, so user
        /// "admin" and realm "main" become "admin@main". RememberMe is always false here.
        /// </summary>
        private AuthenticateResponse SendAuthentication(string username, string realm, string password)
        {
            var request = new Authenticate
            {
                provider = "credentials",
                UserName = username + "@" + realm,
                Password = password,
                RememberMe = false
            };
            // Going through GetServiceClient also creates the shared client on a first login,
            // which makes GetJsonServiceClient usable afterwards.
            return GetServiceClient().Send(request);
        }

        /// <summary>
        /// Async twin of SendAuthentication, building the same user@realm name.
        /// </summary>
        private async Task<AuthenticateResponse> SendAuthenticationAsync(string username, string realm,string password)
        {
            var request = new Authenticate
            {
                provider = "credentials",
                UserName = username + "@" + realm,
                Password = password,
                RememberMe = false
            };
            return await GetServiceClient().SendAsync(request);
        }

        /// <summary>
        /// Sends a LogoutRequest through the full policy wrap. Only if that succeeds does it mark
        /// the client NotAuthenticated, clear Username and Realm and raise LoggedOut. If sending
        /// fails, Username and Realm keep their values, and HandleExeption records the error before
        /// rethrowing.
        /// </summary>
        public void Logout()
        {
            try
            {
                Send(new LogoutRequest());

                ConnectionStatus = ConnectionStatus.NotAuthenticated;
                // Clearing Username and Realm means a later ReAuthenticate starts its event args
                // with null for both, unless a handler fills them in.
                Username = null;
                Realm = null;

                OnLoggedOut();
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of Logout with the same order of effects after the awaited send.
        /// </summary>
        public async Task LogoutAsync()
        {
            try
            {
                await SendAsync(new LogoutRequest());

                ConnectionStatus = ConnectionStatus.NotAuthenticated;
                Username = null;
                Realm = null;

                OnLoggedOut();
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the query object as the request's Data and returns the typed response. This shows
        /// the pattern the wrappers below follow: build the request, send it, and on any failure
        /// let HandleExeption update LastErrorMessage and ConnectionStatus before a bare throw
        /// rethrows the original exception with its stack trace.
        /// </summary>
        public QueryMailDepotResponse QueryMailDepot(AcsQuery query)
        {
            try
            {
                var request = new QueryMailDepotRequest
                {
                    Data = query
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QueryMailDepot. Because the send is awaited inside the try, asynchronous
        /// failures also reach HandleExeption.
        /// </summary>
        public async Task<QueryMailDepotResponse> QueryMailDepotAsync(AcsQuery query)
        {
            try
            {
                var request = new QueryMailDepotRequest
                {
                    Data = query
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends a request with no arguments; the reply type is the SavedQueries object itself,
        /// which is returned unchanged.
        /// </summary>
        public SavedQueries LoadSavedQueries()
        {
            try
            {
                var request = new LoadSavedQueriesRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of LoadSavedQueries.
        /// </summary>
        public async Task<SavedQueries> LoadSavedQueriesAsync()
        {
            try
            {
                var request = new LoadSavedQueriesRequest();

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole SavedQueries object in one request and returns nothing; the server's
        /// handling decides what is replaced.
        /// </summary>
        public void StoreSavedQueries(SavedQueries savedQueries)
        {
            try
            {
                var request = new StoreSavedQueriesRequest
                {
                    SavedQueries = savedQueries
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of StoreSavedQueries.
        /// </summary>
        public async Task StoreSavedQueriesAsync(SavedQueries savedQueries)
        {
            try
            {
                var request = new StoreSavedQueriesRequest
                {
                    SavedQueries = savedQueries
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #region Details Methods

        /// <summary>
        /// Identifies a stored message by storage id, transaction id and action index, all passed
        /// to the server unchanged, and returns the message properties.
        /// </summary>
        public AcsMessageProperties PrepareMail(string storageId, string transactionId, int actionIdx)
        {
            try
            {
                var request = new PrepareMailRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of PrepareMail with the same three-part key.
        /// </summary>
        public async Task<AcsMessageProperties> PrepareMailAsync(string storageId, string transactionId, int actionIdx)
        {
            try
            {
                var request = new PrepareMailRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }


        /// <summary>
        /// Uses the same message key as PrepareMail plus the attachment index, and returns the
        /// typed extraction response.
        /// </summary>
        public ExtractAttachmentResponse ExtractAttachment(string storageId, string transactionId, int actionIdx,
            int attachmentIdx)
        {
            try
            {
                var request = new ExtractAttachmentRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx,
                    AttachmentIdx = attachmentIdx
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of ExtractAttachment.
        /// </summary>
        public async Task<ExtractAttachmentResponse> ExtractAttachmentAsync(string storageId, string transactionId,
            int actionIdx, int attachmentIdx)
        {
            try
            {
                var request = new ExtractAttachmentRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx,
                    AttachmentIdx = attachmentIdx
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region Di-Report Actions

        /// <summary>
        /// Uses the same three-part message key as PrepareMail; the typed response is returned
        /// without unwrapping.
        /// </summary>
        public ExtractOriginalMailResponse ExtractOriginalMail(string storageId, string transactionId, int actionIdx)
        {
            try
            {
                var request = new ExtractOriginalMailRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of ExtractOriginalMail.
        /// </summary>
        public async Task<ExtractOriginalMailResponse> ExtractOriginalMailAsync(string storageId, string transactionId,
            int actionIdx)
        {
            try
            {
                var request = new ExtractOriginalMailRequest()
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// recipientAddress defaults to an empty string, which is sent as it is; this method makes
        /// no check on the address.
        /// </summary>
        public void DeliverOriginalMail(string storageId, string transactionId, int actionIdx,
            string recipientAddress = "")
        {
            try
            {
                var request = new DeliverOriginalMailRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx,
                    RecipientAddress = recipientAddress
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeliverOriginalMail with the same empty-string default.
        /// </summary>
        public async Task DeliverOriginalMailAsync(string storageId, string transactionId, int actionIdx,
            string recipientAddress = "")
        {
            try
            {
                var request = new DeliverOriginalMailRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx,
                    RecipientAddress = recipientAddress
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region Analysis

        /// <summary>
        /// folderGuid defaults to an empty string and is sent unchanged. Only the reply's Data list
        /// is returned, so a reply whose Data is null yields null.
        /// </summary>
        public List<CategoryFolder> GetCategoryFolderList(string folderGuid = "")
        {
            try
            {
                var request = new GetCategoryFolderListRequest
                {
                    FolderGuid = folderGuid
                };

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetCategoryFolderList; Data is taken from the reply after the await.
        /// </summary>
        public async Task<List<CategoryFolder>> GetCategoryFolderListAsync(string folderGuid = "")
        {
            try
            {
                var request = new GetCategoryFolderListRequest
                {
                    FolderGuid = folderGuid
                };

                var result = await SendAsync(request);

                return result.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Takes the same folder argument as GetCategoryFolderList and returns the Data list of
        /// category statuses.
        /// </summary>
        public List<CategoryStatus> GetCategoryList(string folderGuid = "")
        {
            try
            {
                var request = new GetCategoryListRequest
                {
                    FolderGuid = folderGuid
                };

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetCategoryList.
        /// </summary>
        public async Task<List<CategoryStatus>> GetCategoryListAsync(string folderGuid = "")
        {
            try
            {
                var request = new GetCategoryListRequest
                {
                    FolderGuid = folderGuid
                };

                var result = await SendAsync(request);

                return result.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the category guid, the transaction ids and the suggestion flag in one request. The
        /// list object is placed in the request as given, without a copy.
        /// </summary>
        public void AssignTransactionsToCategory(string categoryGuid, List<string> transactionIds, bool suggestion)
        {
            try
            {
                var request = new AssignTransactionsToCategoryRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionIds = transactionIds,
                    Suggestion = suggestion,
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of AssignTransactionsToCategory.
        /// </summary>
        public async Task AssignTransactionsToCategoryAsync(string categoryGuid, List<string> transactionIds,
            bool suggestion)
        {
            try
            {
                var request = new AssignTransactionsToCategoryRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionIds = transactionIds,
                    Suggestion = suggestion,
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Counterpart of AssignTransactionsToCategory without the suggestion flag; it sends only
        /// the category guid and transaction ids.
        /// </summary>
        public void UnassignTransacionsFromCategory(string categoryGuid, List<string> transactionIds)
        {
            try
            {
                var request = new UnassignTransactionsFromCategoryRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionIds = transactionIds
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of UnassignTransacionsFromCategory.
        /// </summary>
        public async Task UnassignTransacionsFromCategoryAsync(string categoryGuid, List<string> transactionIds)
        {
            try
            {
                var request = new UnassignTransactionsFromCategoryRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionIds = transactionIds
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// voteState is an int passed straight to the server, with no range check here.
        /// </summary>
        public void VoteSuggestion(string categoryGuid, List<string> transactionIds, int voteState)
        {
            try
            {
                var request = new VoteSuggestionRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionIds = transactionIds,
                    VoteState = voteState,
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of VoteSuggestion.
        /// </summary>
        public async Task VoteSuggestionAsync(string categoryGuid, List<string> transactionIds, int voteState)
        {
            try
            {
                var request = new VoteSuggestionRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionIds = transactionIds,
                    VoteState = voteState,
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Here the request's reply type is the list itself, so it is returned as received without
        /// reading a Data member.
        /// </summary>
        public List<ControllerVote> GetControllerVoteList(string categoryGuid, string transactionId)
        {
            try
            {
                var request = new GetControllerVoteListRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionId = transactionId,
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetControllerVoteList.
        /// </summary>
        public async Task<List<ControllerVote>> GetControllerVoteListAsync(string categoryGuid, string transactionId)
        {
            try
            {
                var request = new GetControllerVoteListRequest
                {
                    CategoryGuid = categoryGuid,
                    TransactionId = transactionId,
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns only the Data list from the reply, not the reply object.
        /// </summary>
        public List<ArchiveAuditSession> GetAuditSessionList()
        {
            try
            {
                var request = new GetAuditSessionListRequest();

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetAuditSessionList.
        /// </summary>
        public async Task<List<ArchiveAuditSession>> GetAuditSessionListAsync()
        {
            try
            {
                var request = new GetAuditSessionListRequest();

                var response = await SendAsync(request);

                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Only the session guid is sent.
        /// </summary>
        public void StartAuditSession(string sessionGuid)
        {
            try
            {
                var request = new StartAuditSessionRequest
                {
                    SessionGuid = sessionGuid
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of StartAuditSession.
        /// </summary>
        public async Task StartAuditSessionAsync(string sessionGuid)
        {
            try
            {
                var request = new StartAuditSessionRequest
                {
                    SessionGuid = sessionGuid
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends an empty request that carries no session id.
        /// </summary>
        public void EndAuditSession()
        {
            try
            {
                var request = new EndAuditSessionRequest();

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of EndAuditSession.
        /// </summary>
        public async Task EndAuditSessionAsync()
        {
            try
            {
                var request = new EndAuditSessionRequest();

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Uploads the mail file through SendWithFile in the "upload" form field, with the ACL list
        /// and source id in the request. Because of the retry policy, a failed attempt posts the
        /// whole file again.
        /// </summary>
        public ImportInternetMail_V2Response ImportInternetMail_V2(System.IO.FileInfo mailFile, List<string> acl, int sourceId)
        {
            try
            {
                var request = new ImportInternetMail_V2Request
                {
                    ACL = acl,
                    SourceId = sourceId
                };

                return SendWithFile(request, mailFile);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// actionIdx defaults to 1 here, whereas PrepareMail requires the caller to give it.
        /// </summary>
        public GetMessageMetadataResponse GetMessageMetadata(string storageId, string transactionId,
            int actionIdx = 1)
        {
            try
            {
                var request = new GetMessageMetadataRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMessageMetadata with the same default action index of 1.
        /// </summary>
        public async Task<GetMessageMetadataResponse> GetMessageMetadataAsync(string storageId, string transactionId,
            int actionIdx = 1)
        {
            try
            {
                var request = new GetMessageMetadataRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }


        /// <summary>
        /// Uses the same key and default action index as GetMessageMetadata, and returns the typed
        /// header response.
        /// </summary>
        public GetMessageHeaderResponse GetMessageHeader(string storageId, string transactionId, int actionIdx = 1)
        {
            try
            {
                var request = new GetMessageHeaderRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMessageHeader.
        /// </summary>
        public async Task<GetMessageHeaderResponse> GetMessageHeaderAsync(string storageId, string transactionId, int actionIdx = 1)
        {
            try
            {
                var request = new GetMessageHeaderRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }


        /// <summary>
        /// Uses the same key and default action index as GetMessageMetadata, and returns the typed
        /// body response.
        /// </summary>
        public GetMessageBodyResponse GetMessageBody(string storageId, string transactionId,
            int actionIdx = 1)
        {
            try
            {
                var request = new GetMessageBodyRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMessageBody.
        /// </summary>
        public async Task<GetMessageBodyResponse> GetMessageBodyAsync(string storageId, string transactionId,
            int actionIdx = 1)
        {
            try
            {
                var request = new GetMessageBodyRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }


        /// <summary>
        /// Downloads the message view as raw bytes through a client from GetJsonServiceClient
        /// instead of SendAsync, so this call has no retry and no re-authentication. If no earlier
        /// request has created the shared client, the exception from GetJsonServiceClient is
        /// recorded by HandleExeption as a connection error and rethrown.
        /// </summary>
        public async Task<byte[]> GetMessageViewAsync(string storageId, string transactionId, int actionIdx)
        {
            try
            {
                var request = new GetMessageViewRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                // A new JsonServiceClient is built on every call, so it carries the cookies as
                // they are at this moment, including any set by a recent re-login.
                return await GetJsonServiceClient().GetAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Follows the same route as GetMessageViewAsync with the attachment id added, so it also
        /// has no retry and no re-login.
        /// </summary>
        public async Task<byte[]> GetMessageAttachmentAsync(string storageId, string transactionId, int actionIdx, string attachmentId)
        {
            try
            {
                var request = new GetMessageAttachmentRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx,
                    AttachmentId = attachmentId
                };

                return await GetJsonServiceClient().GetAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }


        /// <summary>
        /// Follows the same route as GetMessageViewAsync and returns the whole message as bytes.
        /// </summary>
        public async Task<byte[]> GetMessageAsync(string storageId, string transactionId, int actionIdx)
        {
            try
            {
                var request = new GetMessageRequest
                {
                    StorageId = storageId,
                    TransactionId = transactionId,
                    ActionIdx = actionIdx
                };

                return await GetJsonServiceClient().GetAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #region Mail Queues

        /// <summary>
        /// The request's reply type is the list of log entries itself, which is returned as
        /// received.
        /// </summary>
        public List<TansactionLogEntry> QueryTransactionLog(string transactionId)
        {
            try
            {
                var request = new QueryTransactionLogRequest {TransactionId = transactionId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QueryTransactionLog.
        /// </summary>
        public async Task<List<TansactionLogEntry>> QueryTransactionLogAsync(string transactionId)
        {
            try
            {
                var request = new QueryTransactionLogRequest {TransactionId = transactionId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the queue, transport and field enums together with the query text and the alias
        /// list. The asynchronous counterpart is QueryMailQueueAsync.
        /// </summary>
        public QueryMailQueueResponse QueryMailQueueQueue(QueueType queueType, TransportType transportType, QueryField queryField, string queryString, List<string> emailAliases)
        {
            try
            {
                var request = new QueryMailQueueRequest
                {
                    QueueType = queueType,
                    TransportType = transportType,
                    QueryField = queryField,
                    query = queryString,
                    EmailAliases = emailAliases
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QueryMailQueueQueue, building the same request.
        /// </summary>
        public async Task<QueryMailQueueResponse> QueryMailQueueAsync(QueueType queueType, TransportType transportType, QueryField queryField,
            string queryString, List<string> emailAliases)
        {
            try
            {
                var request = new QueryMailQueueRequest
                {
                    QueueType = queueType,
                    TransportType = transportType,
                    QueryField = queryField,
                    query = queryString,
                    EmailAliases = emailAliases
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// queue defaults to "smtp". The queryType enum is sent as its underlying int value, since
        /// the request field is an int.
        /// </summary>
        public QueryOutQueueResponse QueryOutQueue(string queryString, QueueQueryType queryType, List<string> emailAliases, string queue = "smtp")
        {
            try
            {
                var request = new QueryOutQueueRequest
                {
                    Queue = queue,
                    query = queryString,
                    QueryType = (int) queryType,
                    EmailAliases = emailAliases
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QueryOutQueue, with the same "smtp" default and int conversion.
        /// </summary>
        public async Task<QueryOutQueueResponse> QueryOutQueueAsync(string queryString, QueueQueryType queryType, List<string> emailAliases, string queue = "smtp")
        {
            try
            {
                var request = new QueryOutQueueRequest
                {
                    Queue = queue,
                    query = queryString,
                    QueryType = (int) queryType,
                    EmailAliases = emailAliases
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Same query shape as QueryOutQueue without a queue name: query text, the enum as an int,
        /// and the aliases.
        /// </summary>
        public QuerySpamQueueResponse QuerySpamQueue(string queryString, QueueQueryType queryType, List<string> emailAliases)
        {
            try
            {
                var request = new QuerySpamQueueRequest
                {
                    query = queryString,
                    QueryType = (int) queryType,
                    EmailAliases = emailAliases
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QuerySpamQueue.
        /// </summary>
        public async Task<QuerySpamQueueResponse> QuerySpamQueueAsync(string queryString, QueueQueryType queryType,
            List<string> emailAliases)
        {
            try
            {
                var request = new QuerySpamQueueRequest
                {
                    query = queryString,
                    QueryType = (int) queryType,
                    EmailAliases = emailAliases
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Same query shape as QuerySpamQueue, addressed to its own request type.
        /// </summary>
        public QueryCissQueueResponse QueryCissQueue(string queryString, QueueQueryType queryType, List<string> emailAliases)
        {
            try
            {
                var request = new QueryCissQueueRequest
                {
                    query = queryString,
                    QueryType = (int) queryType,
                    EmailAliases = emailAliases
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QueryCissQueue.
        /// </summary>
        public async Task<QueryCissQueueResponse> QueryCissQueueAsync(string queryString, QueueQueryType queryType, List<string> emailAliases)
        {
            try
            {
                var request = new QueryCissQueueRequest
                {
                    query = queryString,
                    QueryType = (int) queryType,
                    EmailAliases = emailAliases
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Same query shape as QuerySpamQueue, again converting the enum to int.
        /// </summary>
        public QueryVirusQueueResponse QueryVirusQueue(string queryString, QueueQueryType queryType, List<string> emailAliases)
        {
            try
            {
                var request = new QueryVirusQueueRequest
                {
                    query = queryString,
                    QueryType = (int)queryType,
                    EmailAliases = emailAliases
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of QueryVirusQueue.
        /// </summary>
        public async Task<QueryVirusQueueResponse> QueryVirusQueueAsync(string queryString, QueueQueryType queryType,
            List<string> emailAliases)
        {
            try
            {
                var request = new QueryVirusQueueRequest
                {
                    query = queryString,
                    QueryType = (int)queryType,
                    EmailAliases = emailAliases
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }


        /// <summary>
        /// Unlike GetMessageViewAsync and its siblings, queue messages are fetched as byte arrays
        /// through Send, so retry and re-authentication do apply here.
        /// </summary>
        public byte[] GetMailQueueMessage(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageRequest {QueueId = queueId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailQueueMessage.
        /// </summary>
        public async Task<byte[]> GetMailQueueMessageAsync(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageRequest {QueueId = queueId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Takes the queue id plus the attachment id and returns the attachment bytes through Send.
        /// </summary>
        public byte[] GetMailQueueMessageAttachment(string queueId, string attachmentId)
        {
            try
            {
                var request = new GetMailQueueMessageAttachmentRequest
                {
                    QueueId = queueId,
                    AttachmentId = attachmentId
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailQueueMessageAttachment.
        /// </summary>
        public async Task<byte[]> GetMailQueueMessageAttachmentAsync(string queueId, string attachmentId)
        {
            try
            {
                var request = new GetMailQueueMessageAttachmentRequest
                {
                    QueueId = queueId,
                    AttachmentId = attachmentId
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Keyed only by queue id; returns the typed body response.
        /// </summary>
        public GetMailQueueMessageBodyResponse GetMailQueueMessageBody(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageBodyRequest {QueueId = queueId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailQueueMessageBody.
        /// </summary>
        public async Task<GetMailQueueMessageBodyResponse> GetMailQueueMessageBodyAsync(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageBodyRequest {QueueId = queueId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Keyed only by queue id; returns the typed header response.
        /// </summary>
        public GetMailQueueMessageHeaderResponse GetMailQueueMessageHeader(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageHeaderRequest {QueueId = queueId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailQueueMessageHeader.
        /// </summary>
        public async Task<GetMailQueueMessageHeaderResponse> GetMailQueueMessageHeaderAsync(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageHeaderRequest {QueueId = queueId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Keyed only by queue id; returns the typed metadata response.
        /// </summary>
        public GetMailQueueMessageMetadataResponse GetMailQueueMessageMetadata(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageMetadataRequest {QueueId = queueId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailQueueMessageMetadata.
        /// </summary>
        public async Task<GetMailQueueMessageMetadataResponse> GetMailQueueMessageMetadataAsync(string queueId)
        {
            try
            {
                var request = new GetMailQueueMessageMetadataRequest {QueueId = queueId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends both flags as given and returns the rendered view as bytes through the policy
        /// wrap.
        /// </summary>
        public byte[] GetMailQueueMessageView(string queueId, bool disableLinks, bool removeExternalContent)
        {
            try
            {
                var request = new GetMailQueueMessageViewRequest
                {
                    QueueId = queueId,
                    DisableLinks = disableLinks,
                    RemoveExternalContent = removeExternalContent
                };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailQueueMessageView.
        /// </summary>
        public async Task<byte[]> GetMailQueueMessageViewAsync(string queueId, bool disableLinks,
            bool removeExternalContent)
        {
            try
            {
                var request = new GetMailQueueMessageViewRequest
                {
                    QueueId = queueId,
                    DisableLinks = disableLinks,
                    RemoveExternalContent = removeExternalContent
                };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region MailSealer

        /// <summary>
        /// The request's reply type is the passphrase list, which is returned directly.
        /// </summary>
        public List<MailSealerPassphrase> GetMailSealerPassphrases(string query = null)
        {
            try
            {
                var request = new GetMailSealerPassphrasesRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetMailSealerPassphrases.
        /// </summary>
        public async Task<List<MailSealerPassphrase>> GetMailSealerPassphrasesAsync(string query = null)
        {
            try
            {
                var request = new GetMailSealerPassphrasesRequest();

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole passphrase object in the request.
        /// </summary>
        public void SaveMailSealerPassphrase(MailSealerPassphrase passphrase)
        {
            try
            {
                var request = new SaveMailSealerPassphraseRequest
                {
                    Passphrase = passphrase
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of SaveMailSealerPassphrase.
        /// </summary>
        public async Task SaveMailSealerPassphraseAsync(MailSealerPassphrase passphrase)
        {
            try
            {
                var request = new SaveMailSealerPassphraseRequest
                {
                    Passphrase = passphrase
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Deletion is keyed by e-mail address, not by an id.
        /// </summary>
        public void DeleteMailSealerPassphrase(string emailAddress)
        {
            try
            {
                var request = new DeleteMailSealerPassphraseRequest()
                {
                    EmailAddress = emailAddress
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteMailSealerPassphrase.
        /// </summary>
        public async Task DeleteMailSealerPassphraseAsync(string emailAddress)
        {
            try
            {
                var request = new DeleteMailSealerPassphraseRequest()
                {
                    EmailAddress = emailAddress
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends a request with no arguments and returns the typed response.
        /// </summary>
        public GetFilterProfileListResponse GetFilterProfileList()
        {
            try
            {
                var request = new GetFilterProfileListRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetFilterProfileList.
        /// </summary>
        public async Task<GetFilterProfileListResponse> GetFilterProfileListAsync()
        {
            try
            {
                var request = new GetFilterProfileListRequest();

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// recipientIds is a single string passed unchanged; this method does not split or check
        /// it.
        /// </summary>
        public void DeliverMessageForRecipient(string recipientIds)
        {
            try
            {
                var request = new DeliverMessageForRecipientRequest {RecipientIds = recipientIds};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeliverMessageForRecipient.
        /// </summary>
        public async Task DeliverMessageForRecipientAsync(string recipientIds)
        {
            try
            {
                var request = new DeliverMessageForRecipientRequest {RecipientIds = recipientIds};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Takes the same single-string recipientIds as DeliverMessageForRecipient.
        /// </summary>
        public void DeleteRecipientFromMessage(string recipientIds)
        {
            try
            {
                var request = new DeleteRecipientFromMessageRequest {RecipientIds = recipientIds};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteRecipientFromMessage.
        /// </summary>
        public async Task DeleteRecipientFromMessageAsync(string recipientIds)
        {
            try
            {
                var request = new DeleteRecipientFromMessageRequest {RecipientIds = recipientIds};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #region Address List

        /// <summary>
        /// The query text is sent unchanged and the typed response is returned.
        /// </summary>
        public GetAddressBlackListResponse GetAddressBlackList(string query)
        {
            try
            {
                var request = new GetAddressBlackListRequest {query = query};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetAddressBlackList.
        /// </summary>
        public async Task<GetAddressBlackListResponse> GetAddressBlackListAsync(string query)
        {
            try
            {
                var request = new GetAddressBlackListRequest {query = query};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Mirrors GetAddressBlackList for the white list.
        /// </summary>
        public GetAddressWhiteListResponse GetAddressWhiteList(string query)
        {
            try
            {
                var request = new GetAddressWhiteListRequest {query = query};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetAddressWhiteList.
        /// </summary>
        public async Task<GetAddressWhiteListResponse> GetAddressWhiteListAsync(string query)
        {
            try
            {
                var request = new GetAddressWhiteListRequest {query = query};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the entry together with the forceDelivery flag.
        /// </summary>
        public void AddAddressListEntry(AddressListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new AddAddressListEntryRequest {Data = data, ForceDelivery = forceDelivery};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of AddAddressListEntry.
        /// </summary>
        public async Task AddAddressListEntryAsync(AddressListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new AddAddressListEntryRequest {Data = data, ForceDelivery = forceDelivery};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The entry's Id is converted to a string for the request's Id, and the full entry also
        /// goes in as Data. data must not be null; otherwise the NullReferenceException is recorded
        /// by HandleExeption as a connection error and rethrown.
        /// </summary>
        public void UpdateAddressListEntry(AddressListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new UpdateAddressListEntryRequest {Id = data.Id.ToString(), Data = data, ForceDelivery = forceDelivery};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of UpdateAddressListEntry with the same null rule for data.
        /// </summary>
        public async Task UpdateAddressListEntryAsync(AddressListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new UpdateAddressListEntryRequest {Id = data.Id.ToString(), Data = data, ForceDelivery = forceDelivery};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The long id is sent in its string form, so 42 becomes "42".
        /// </summary>
        public void DeleteAddressListEntry(long id)
        {
            try
            {
                var request = new DeleteAddressListEntryRequest {Id = id.ToString()};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteAddressListEntry.
        /// </summary>
        public async Task DeleteAddressListEntryAsync(long id)
        {
            try
            {
                var request = new DeleteAddressListEntryRequest {Id = id.ToString()};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region DomainList

        /// <summary>
        /// Same shape as GetAddressBlackList, for domains.
        /// </summary>
        public GetDomainBlackListResponse GetDomainBlackList(string query)
        {
            try
            {
                var request = new GetDomainBlackListRequest {query = query};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetDomainBlackList.
        /// </summary>
        public async Task<GetDomainBlackListResponse> GetDomainBlackListAsync(string query)
        {
            try
            {
                var request = new GetDomainBlackListRequest {query = query};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Same shape as GetAddressWhiteList, for domains.
        /// </summary>
        public GetDomainWhiteListResponse GetDomainWhiteList(string query)
        {
            try
            {
                var request = new GetDomainWhiteListRequest {query = query};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetDomainWhiteList.
        /// </summary>
        public async Task<GetDomainWhiteListResponse> GetDomainWhiteListAsync(string query)
        {
            try
            {
                var request = new GetDomainWhiteListRequest {query = query};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the domain entry with the forceDelivery flag.
        /// </summary>
        public void AddDomainListEntry(DomainListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new AddDomainListEntryRequest {Data = data, ForceDelivery = forceDelivery};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of AddDomainListEntry.
        /// </summary>
        public async Task AddDomainListEntryAsync(DomainListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new AddDomainListEntryRequest {Data = data, ForceDelivery = forceDelivery};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// As in UpdateAddressListEntry, the Id is taken from data and converted to a string, so
        /// data must not be null.
        /// </summary>
        public void UpdateDomainListEntry(DomainListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new UpdateDomainListEntryRequest {Id = data.Id.ToString(), Data = data, ForceDelivery = forceDelivery};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of UpdateDomainListEntry.
        /// </summary>
        public async Task UpdateDomainListEntryAsync(DomainListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new UpdateDomainListEntryRequest {Id = data.Id.ToString(), Data = data, ForceDelivery = forceDelivery};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The long id is sent as a string.
        /// </summary>
        public void DeleteDomainListEntry(long id)
        {
            try
            {
                var request = new DeleteDomainListEntryRequest {Id = id.ToString()};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteDomainListEntry.
        /// </summary>
        public async Task DeleteDomainListEntryAsync(long id)
        {
            try
            {
                var request = new DeleteDomainListEntryRequest {Id = id.ToString()};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region SubjectList

        /// <summary>
        /// Same shape as GetAddressBlackList, for subjects.
        /// </summary>
        public GetSubjectBlackListResponse GetSubjectBlackList(string query)
        {
            try
            {
                var request = new GetSubjectBlackListRequest() { query = query };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetSubjectBlackList.
        /// </summary>
        public async Task<GetSubjectBlackListResponse> GetSubjectBlackListAsync(string query)
        {
            try
            {
                var request = new GetSubjectBlackListRequest() { query = query };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Same shape as GetAddressWhiteList, for subjects.
        /// </summary>
        public GetSubjectWhiteListResponse GetSubjectWhiteList(string query)
        {
            try
            {
                var request = new GetSubjectWhiteListRequest() { query = query };

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetSubjectWhiteList.
        /// </summary>
        public async Task<GetSubjectWhiteListResponse> GetSubjectWhiteListAsync(string query)
        {
            try
            {
                var request = new GetSubjectWhiteListRequest() { query = query };

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the subject entry with the forceDelivery flag.
        /// </summary>
        public void AddSubjectListEntry(SubjectListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new AddSubjectListEntryRequest { Data = data, ForceDelivery = forceDelivery };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of AddSubjectListEntry.
        /// </summary>
        public async Task AddSubjectListEntryAsync(SubjectListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new AddSubjectListEntryRequest { Data = data, ForceDelivery = forceDelivery };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The Id is read from data and converted to a string, so data must not be null.
        /// </summary>
        public void UpdateSubjectListEntry(SubjectListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new UpdateSubjectListEntryRequest { Id = data.Id.ToString(), Data = data, ForceDelivery = forceDelivery };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of UpdateSubjectListEntry.
        /// </summary>
        public async Task UpdateSubjectListEntryAsync(SubjectListEntry data, bool forceDelivery)
        {
            try
            {
                var request = new UpdateSubjectListEntryRequest { Id = data.Id.ToString(), Data = data, ForceDelivery = forceDelivery };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The long id is sent as a string.
        /// </summary>
        public void DeleteSubjectListEntry(long id)
        {
            try
            {
                var request = new DeleteSubjectListEntryRequest { Id = id.ToString() };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteSubjectListEntry.
        /// </summary>
        public async Task DeleteSubjectListEntryAsync(long id)
        {
            try
            {
                var request = new DeleteSubjectListEntryRequest { Id = id.ToString() };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region Session

        /// <summary>
        /// Returns only the Data member of the reply, the session information.
        /// </summary>
        public SessionInfo GetSessionInfo()
        {
            try
            {
                var request = new GetSessionInfoRequest();

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetSessionInfo.
        /// </summary>
        public async Task<SessionInfo> GetSessionInfoAsync()
        {
            try
            {
                var request = new GetSessionInfoRequest();

                var response = await SendAsync(request);

                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The reply type is the list of realm names, returned directly.
        /// </summary>
        public List<string> GetRealmNames()
        {
            try
            {
                var request = new GetRealmNamesRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetRealmNames.
        /// </summary>
        public async Task<List<string>> GetRealmNamesAsync()
        {
            try
            {
                var request = new GetRealmNamesRequest();

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the Data list of realms from the reply.
        /// </summary>
        public List<Realm> GetRealmList()
        {
            try
            {
                var request = new GetRealmListRequest();

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetRealmList.
        /// </summary>
        public async Task<List<Realm>> GetRealmListAsync()
        {
            try
            {
                var request = new GetRealmListRequest();

                var response = await SendAsync(request);
                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the whole typed response rather than a Data member.
        /// </summary>
        public GetUserAddressesResponse GetUserAddresses()
        {
            try
            {
                var request = new GetUserAddressesRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetUserAddresses.
        /// </summary>
        public async Task<GetUserAddressesResponse> GetUserAddressesAsync()
        {
            try
            {
                var request = new GetUserAddressesRequest();

                var response = await SendAsync(request);

                return response;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }        

        /// <summary>
        /// Returns the Data list of deputies from the reply.
        /// </summary>
        public List<string> GetDeputies()
        {
            try
            {
                var request = new GetDeputiesRequest();

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetDeputies.
        /// </summary>
        public async Task<List<string>> GetDeputiesAsync()
        {
            try
            {
                var request = new GetDeputiesRequest();

                var response = await SendAsync(request);
                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region GroupPolicy

        /// <summary>
        /// Returns the Data member, the group policy rules.
        /// </summary>
        public GroupPolicyRules GetGroupPolicy()
        {
            try
            {
                var request = new GetGroupPolicyRequest();

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetGroupPolicy.
        /// </summary>
        public async Task<GroupPolicyRules> GetGroupPolicyAsync()
        {
            try
            {
                var request = new GetGroupPolicyRequest();

                var response = await SendAsync(request);
                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion

        #region Userlist & profile

        /// <summary>
        /// Returns the whole typed response.
        /// </summary>
        public GetUserListResponse GetUserList()
        {
            try
            {
                var request = new GetUserListRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetUserList.
        /// </summary>
        public async Task<GetUserListResponse> GetUserListAsync()
        {
            try
            {
                var request = new GetUserListRequest();

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the whole typed response.
        /// </summary>
        public GetGroupListResponse GetGroupList()
        {
            try
            {
                var request = new GetGroupListRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetGroupList.
        /// </summary>
        public async Task<GetGroupListResponse> GetGroupListAsync()
        {
            try
            {
                var request = new GetGroupListRequest();

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the old and the new password in one request; the Password property stored by
        /// Authenticate is not touched here.
        /// </summary>
        public void ChangePassword(string oldPassword, string newPassword)
        {
            try
            {
                var request = new ChangePasswordRequest
                {
                    OldPassword = oldPassword,
                    NewPassword = newPassword
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of ChangePassword.
        /// </summary>
        public async Task ChangePasswordAsync(string oldPassword, string newPassword)
        {
            try
            {
                var request = new ChangePasswordRequest
                {
                    OldPassword = oldPassword,
                    NewPassword = newPassword
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the chosen address unchanged.
        /// </summary>
        public void SetPrimaryAddress(string primaryAddress)
        {
            try
            {
                var request = new SetPrimaryAddressRequest
                {
                    PrimaryAddress = primaryAddress
                };

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of SetPrimaryAddress.
        /// </summary>
        public async Task SetPrimaryAddressAsync(string primaryAddress)
        {
            try
            {
                var request = new SetPrimaryAddressRequest
                {
                    PrimaryAddress = primaryAddress
                };

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// userId defaults to 0, which is sent as it is.
        /// </summary>
        public GetLocalRecipientListResponse GetLocalRecipientList(long userId = 0)
        {
            try
            {
                var request = new GetLocalRecipientListRequest {UserId = userId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetLocalRecipientList with the same default of 0.
        /// </summary>
        public async Task<GetLocalRecipientListResponse> GetLocalRecipientListAsync(long userId = 0)
        {
            try
            {
                var request = new GetLocalRecipientListRequest {UserId = userId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The Id is copied from the recipient into the request as well as sent inside Data, so
        /// localRecipient must not be null. The Data member of the reply is returned.
        /// </summary>
        public LocalRecipient AddLocalRecipient(LocalRecipient localRecipient)
        {
            try
            {
                var request = new AddLocalRecipientRequest
                {
                    Id = localRecipient.Id,
                    Data = localRecipient
                };

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of AddLocalRecipient.
        /// </summary>
        public async Task<LocalRecipient> AddLocalRecipientAsync(LocalRecipient localRecipient)
        {
            try
            {
                var request = new AddLocalRecipientRequest
                {
                    Id = localRecipient.Id,
                    Data = localRecipient
                };

                var response = await SendAsync(request);

                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Same request shape as AddLocalRecipient, and it also returns the Data member of the
        /// reply.
        /// </summary>
        public LocalRecipient UpdateLocalRecipient(LocalRecipient localRecipient)
        {
            try
            {
                var request = new UpdateLocalRecipientRequest
                {
                    Id = localRecipient.Id,
                    Data = localRecipient
                };

                return Send(request).Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of UpdateLocalRecipient.
        /// </summary>
        public async Task<LocalRecipient> UpdateLocalRecipientAsync(LocalRecipient localRecipient)
        {
            try
            {
                var request = new UpdateLocalRecipientRequest
                {
                    Id = localRecipient.Id,
                    Data = localRecipient
                };

                var response = await SendAsync(request);
                return response.Data;
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The long id is sent as it is, unlike the list-entry deletes, which convert it to a
        /// string.
        /// </summary>
        public void DeleteLocalRecipient(long id)
        {
            try
            {
                var request = new DeleteLocalRecipientRequest {Id = id};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteLocalRecipient.
        /// </summary>
        public async Task DeleteLocalRecipientAsync(long id)
        {
            try
            {
                var request = new DeleteLocalRecipientRequest {Id = id};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Only the recipient address is sent.
        /// </summary>
        public void RequestLocalRecipient(string recipientAddress)
        {
            try
            {
                var request = new RequestLocalRecipientRequest {RecipientAddress = recipientAddress};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of RequestLocalRecipient.
        /// </summary>
        public async Task RequestLocalRecipientAsync(string recipientAddress)
        {
            try
            {
                var request = new RequestLocalRecipientRequest {RecipientAddress = recipientAddress};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// confirmationId defaults to 0, which is sent as it is. The reply type is LocalRecipient,
        /// returned directly.
        /// </summary>
        public LocalRecipient ConfirmLocalRecipient(long confirmationId = 0)
        {
            try
            {
                var request = new ConfirmLocalRecipientRequest {ConfirmationId = confirmationId};

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of ConfirmLocalRecipient.
        /// </summary>
        public async Task<LocalRecipient> ConfirmLocalRecipientAsync(long confirmationId = 0)
        {
            try
            {
                var request = new ConfirmLocalRecipientRequest {ConfirmationId = confirmationId};

                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends both the user id and the recipient id.
        /// </summary>
        public void AddDeputy(long userId, long recipientId)
        {
            try
            {
                var request = new AddDeputyRequest {UserId = userId, RecipientId = recipientId};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of AddDeputy.
        /// </summary>
        public async Task AddDeputyAsync(long userId, long recipientId)
        {
            try
            {
                var request = new AddDeputyRequest {UserId = userId, RecipientId = recipientId};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Uses the same pair of ids as AddDeputy.
        /// </summary>
        public void DeleteDeputy(long userId, long recipientId)
        {
            try
            {
                var request = new DeleteDeputyRequest {UserId = userId, RecipientId = recipientId};

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteDeputy.
        /// </summary>
        public async Task DeleteDeputyAsync(long userId, long recipientId)
        {
            try
            {
                var request = new DeleteDeputyRequest {UserId = userId, RecipientId = recipientId};

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// The reply type is UserProfile, returned directly.
        /// </summary>
        public UserProfile GetUserProfile()
        {
            try
            {
                var request = new GetUserProfileRequest();

                return Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of GetUserProfile.
        /// </summary>
        public async Task<UserProfile> GetUserProfileAsync()
        {
            try
            {
                var request = new GetUserProfileRequest();
                return await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// ServiceStack's ConvertTo copies the profile's properties into a new
        /// SaveUserProfileRequest by matching names. Any profile property that has no matching name
        /// on the request is not sent.
        /// </summary>
        public void SaveUserProfile(UserProfile userProfile)
        {
            try
            {
                var request = userProfile.ConvertTo<SaveUserProfileRequest>();

                Send(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        /// <summary>
        /// Async twin of SaveUserProfile, using the same property mapping.
        /// </summary>
        public async Task SaveUserProfileAsync(UserProfile userProfile)
        {
            try
            {
                var request = userProfile.ConvertTo<SaveUserProfileRequest>();

                await SendAsync(request);
            }
            catch (Exception ex)
            {
                HandleExeption(ex);
                throw;
            }
        }

        #endregion
    }
}
