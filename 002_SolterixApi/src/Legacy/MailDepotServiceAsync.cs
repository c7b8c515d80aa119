/*
 * Wraps each remote MailDepot operation in a callback-based asynchronous call through an async
 * proxy that the shared client supplies. Every public method follows the same path: it reports the
 * start to the client, calls the proxy's Begin method with an inline completion handler, and
 * returns at once. The handler calls the matching End method, reports the end, and passes the
 * result to the caller's callback if one was given. Any failure, at either stage, is written to
 * the console and handed to the client's HandleException, and the callback is then not invoked.
 * One instance per process is created lazily under a lock and kept in a static field.
 */
using System;
using RemObjects.SDK;
using Solterix.Api.Interface;

namespace Solterix.Api.Legacy
{
    /// <summary>
    /// Process-wide wrapper, reached only through GetInstance because the constructor is private;
    /// the inherited client field supplies the proxy and receives the start, end and exception
    /// reports for every call.
    /// </summary>
    public class MailDepotServiceAsync : SolterixService
    {
        /// <summary>
        /// Shared lock object that serialises first-time creation in GetInstance, so two threads
        /// racing on the first call cannot each build an instance.
        /// </summary>
        private static Object lockObj = new Object();
        /// <summary>
        /// Cached single instance; it stays null until the first GetInstance call and is never
        /// reset in this class.
        /// </summary>
        private static MailDepotServiceAsync instance = null;

        /// <summary>
        /// Private so that instances come only from GetInstance; the client is handed to the base
        /// class, where the methods below reach it as client.
        /// </summary>
        private MailDepotServiceAsync(SolterixClient client)
            : base(client)
        {
        }

        /// <summary>
        /// Returns the cached instance and creates it on first use with the given client. The
        /// client argument matters only on that first call: later calls return the existing
        /// instance even if they pass a different client.
        /// </summary>
        internal static MailDepotServiceAsync GetInstance(SolterixClient client)
        {
            // The null check and the assignment both sit inside the lock, so exactly one
            // constructor call can win even when several threads arrive together.
            lock (lockObj)
            {
                if (MailDepotServiceAsync.instance == null)
                {
                    MailDepotServiceAsync.instance = new MailDepotServiceAsync(client);
                }
            }

            // Read outside the lock; by this point the field has been set, either by this call or
            // by an earlier one.
            return MailDepotServiceAsync.instance;
        }

        /// <summary>
        /// Each read calls GetService, so the proxy is requested from the client anew on every
        /// access rather than cached here; the Begin call and the later End call each make their
        /// own request.
        /// </summary>
        private MailDepot_AsyncProxy Service
        {
            get
            {
                return GetService();
            }
        }

        /// <summary>
        /// Delegates entirely to the client, which owns the proxy and decides which instance is
        /// returned.
        /// </summary>
        private MailDepot_AsyncProxy GetService()
        {
            return client.GetMailDepotAsyncProxy();
        }

        /// <summary>
        /// Fetches the archive configuration asynchronously; the method returns as soon as the
        /// request is started, and callback later receives the TRoArchiveConfig. On failure
        /// callback is not called, so a caller waiting on it must also rely on the client's
        /// exception handling.
        /// </summary>
        public void GetArchiveConfiguration(MailDepot_GetArchiveConfiguration_Result callback)
        {
            // Sits outside the try, so an exception raised by OnStartRequest itself reaches the
            // caller instead of HandleException; the same holds for every method in this class.
            client.OnStartRequest("MailDepot", "GetArchiveConfiguration");
            try
            {
                // The lambda is the completion callback and the trailing null is the unused state
                // object; the lambda runs when the proxy signals completion, not on this call's
                // stack.
                Service.BeginGetArchiveConfiguration((asyncResult) =>
                {
                    // Preset only as a default; End assigns the out value before callback can run,
                    // so this null never reaches callback through the success path.
                    TRoArchiveConfig ReturnValue = null; 
                    try
                    {
                        // Completes the call and can throw the remote or transport error, which
                        // jumps to the catch below and skips both OnEndRequest and callback.
                        Service.EndGetArchiveConfiguration(asyncResult, out ReturnValue);
                        // Reported before callback runs, so the end is recorded even if callback
                        // then throws; such an exception lands in the catch below and is reported
                        // as a failure of this method.
                        client.OnEndRequest("MailDepot", "GetArchiveConfiguration");
                        // A null callback is allowed: the request still runs and its end is still
                        // reported, and only the result is dropped.
                        if (callback != null)
                        {
                            callback(ReturnValue);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Console line has the form "!Exception in Method: GetArchiveConfiguration
                        // - <message>" and is written before the client handles the exception.
                        Console.WriteLine("!Exception in Method: GetArchiveConfiguration - {0}", ex.Message);
                        // Failures inside the completion handler are caught here because nothing
                        // outside the handler's own frame could catch them.
                        client.HandleException("MailDepot", "GetArchiveConfiguration", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                // Catches failures while fetching the proxy or starting the Begin call, which
                // happen synchronously on the caller's thread.
                Console.WriteLine("!Exception in Method: GetArchiveConfiguration - {0}", ex.Message);
                client.HandleException("MailDepot", "GetArchiveConfiguration", ex);
            }
        }

        /// <summary>
        /// Sends ArchiveConfig to be stored; there is no result value, so callback takes no
        /// arguments and only signals success.
        /// </summary>
        public void SaveArchiveConfiguration(TRoArchiveConfig ArchiveConfig, MailDepot_SaveArchiveConfiguration_Result callback)
        {
            client.OnStartRequest("MailDepot", "SaveArchiveConfiguration");
            try
            {
                // ArchiveConfig is passed to the proxy as given, with no null check here.
                Service.BeginSaveArchiveConfiguration(ArchiveConfig, (asyncResult) =>
                {
                    try
                    {
                        // End has no out value for this operation; it is called only to finish the
                        // call and surface any error.
                        Service.EndSaveArchiveConfiguration(asyncResult);
                        client.OnEndRequest("MailDepot", "SaveArchiveConfiguration");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: SaveArchiveConfiguration - {0}", ex.Message);
                        client.HandleException("MailDepot", "SaveArchiveConfiguration", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: SaveArchiveConfiguration - {0}", ex.Message);
                client.HandleException("MailDepot", "SaveArchiveConfiguration", ex);
            }
        }

        /// <summary>
        /// Asks the service to deliver the archived message ID to RecipientAddresses, a single
        /// string passed through unchanged; UseMailSealerMsg is forwarded as is, and callback takes
        /// no arguments.
        /// </summary>
        public void DeliverArchivedMessage(string ID, string RecipientAddresses, bool UseMailSealerMsg, MailDepot_DeliverArchivedMessage_Result callback)
        {
            client.OnStartRequest("MailDepot", "DeliverArchivedMessage");
            try
            {
                // All three inputs go to the proxy in the order they are declared here.
                Service.BeginDeliverArchivedMessage(ID, RecipientAddresses, UseMailSealerMsg, (asyncResult) =>
                {
                    try
                    {
                        Service.EndDeliverArchivedMessage(asyncResult);
                        client.OnEndRequest("MailDepot", "DeliverArchivedMessage");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: DeliverArchivedMessage - {0}", ex.Message);
                        client.HandleException("MailDepot", "DeliverArchivedMessage", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: DeliverArchivedMessage - {0}", ex.Message);
                client.HandleException("MailDepot", "DeliverArchivedMessage", ex);
            }
        }

        /// <summary>
        /// Requests message ID and passes the returned MsgFilename string to callback;
        /// UseMailSealerMsg is forwarded unchanged.
        /// </summary>
        public void GetMessage(string ID, bool UseMailSealerMsg, MailDepot_GetMessage_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMessage");
            try
            {
                Service.BeginGetMessage(ID, UseMailSealerMsg, (asyncResult) =>
                {
                    // string.Empty is only a default, because End overwrites the out value before
                    // callback runs.
                    string MsgFilename = string.Empty;
                    try
                    {
                        Service.EndGetMessage(asyncResult, out MsgFilename);
                        client.OnEndRequest("MailDepot", "GetMessage");
                        if (callback != null)
                        {
                            callback(MsgFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMessage - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMessage", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMessage - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMessage", ex);
            }
        }

        /// <summary>
        /// Requests the attachment list of message ID; callback receives the TRoAttachmentItem
        /// array exactly as End returns it, with no null check or copy here.
        /// </summary>
        public void GetMessageAttachmentList(string ID, bool UseMailSealerMsg, MailDepot_GetMessageAttachmentList_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMessageAttachmentList");
            try
            {
                Service.BeginGetMessageAttachmentList(ID, UseMailSealerMsg, (asyncResult) =>
                {
                    // Null default, replaced by End on success; callers get whatever array the
                    // proxy produced.
                    TRoAttachmentItem[] AttachmentsInfo = null;
                    try
                    {
                        Service.EndGetMessageAttachmentList(asyncResult, out AttachmentsInfo);
                        client.OnEndRequest("MailDepot", "GetMessageAttachmentList");
                        if (callback != null)
                        {
                            callback(AttachmentsInfo);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMessageAttachmentList - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMessageAttachmentList", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMessageAttachmentList - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMessageAttachmentList", ex);
            }
        }

        /// <summary>
        /// Requests the header of message ID and passes the returned RfcFilename string to
        /// callback; Normalized and UseMailSealerMsg are forwarded unchanged.
        /// </summary>
        public void GetMessageHeader(string ID, bool Normalized, bool UseMailSealerMsg, MailDepot_GetMessageHeader_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMessageHeader");
            try
            {
                // Argument order to the proxy is ID, Normalized, UseMailSealerMsg, matching this
                // method's parameters.
                Service.BeginGetMessageHeader(ID, Normalized, UseMailSealerMsg, (asyncResult) =>
                {
                    string RfcFilename = string.Empty;
                    try
                    {
                        Service.EndGetMessageHeader(asyncResult, out RfcFilename);
                        client.OnEndRequest("MailDepot", "GetMessageHeader");
                        if (callback != null)
                        {
                            callback(RfcFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMessageHeader - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMessageHeader", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMessageHeader - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMessageHeader", ex);
            }
        }

        /// <summary>
        /// Requests the HTML body of message ID; callback receives the HtmlFilename string returned
        /// by End.
        /// </summary>
        public void GetMessageHtmlBody(string ID, bool UseMailSealerMsg, MailDepot_GetMessageHtmlBody_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMessageHtmlBody");
            try
            {
                Service.BeginGetMessageHtmlBody(ID, UseMailSealerMsg, (asyncResult) =>
                {
                    string HtmlFilename = string.Empty;
                    try
                    {
                        Service.EndGetMessageHtmlBody(asyncResult, out HtmlFilename);
                        client.OnEndRequest("MailDepot", "GetMessageHtmlBody");
                        if (callback != null)
                        {
                            callback(HtmlFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMessageHtmlBody - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMessageHtmlBody", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMessageHtmlBody - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMessageHtmlBody", ex);
            }
        }

        /// <summary>
        /// Requests the plain-text body of message ID; callback receives the TxtFilename string
        /// returned by End.
        /// </summary>
        public void GetMessageTextBody(string ID, bool UseMailSealerMsg, MailDepot_GetMessageTextBody_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMessageTextBody");
            try
            {
                Service.BeginGetMessageTextBody(ID, UseMailSealerMsg, (asyncResult) =>
                {
                    string TxtFilename = string.Empty;
                    try
                    {
                        Service.EndGetMessageTextBody(asyncResult, out TxtFilename);
                        client.OnEndRequest("MailDepot", "GetMessageTextBody");
                        if (callback != null)
                        {
                            callback(TxtFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMessageTextBody - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMessageTextBody", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMessageTextBody - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMessageTextBody", ex);
            }
        }

        /// <summary>
        /// Runs Query against the mail depot and hands the TRoMailDepotQueryResult to callback;
        /// Query is forwarded without checks.
        /// </summary>
        public void QueryMailDepot(TRoMailDepotQuery Query, MailDepot_QueryMailDepot_Result callback)
        {
            client.OnStartRequest("MailDepot", "QueryMailDepot");
            try
            {
                Service.BeginQueryMailDepot(Query, (asyncResult) =>
                {
                   // Named Result, which only shadows nothing in this class; it is set by End
                   // before callback sees it.
                   TRoMailDepotQueryResult Result = null; 
                    try
                    {
                        Service.EndQueryMailDepot(asyncResult, out Result);
                        client.OnEndRequest("MailDepot", "QueryMailDepot");
                        if (callback != null)
                        {
                            callback(Result);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: QueryMailDepot - {0}", ex.Message);
                        client.HandleException("MailDepot", "QueryMailDepot", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: QueryMailDepot - {0}", ex.Message);
                client.HandleException("MailDepot", "QueryMailDepot", ex);
            }
        }

        /// <summary>
        /// Archives an Outlook message given MsgFilename and RfcFilename and passes the new ID
        /// string from End to callback.
        /// </summary>
        public void ArchiveOutlookMessage(string MsgFilename, string RfcFilename, MailDepot_ArchiveOutlookMessage_Result callback)
        {
            client.OnStartRequest("MailDepot", "ArchiveOutlookMessage");
            try
            {
                Service.BeginArchiveOutlookMessage(MsgFilename, RfcFilename, (asyncResult) =>
                {
                    string ID = string.Empty;
                    try
                    {
                        Service.EndArchiveOutlookMessage(asyncResult, out ID);
                        client.OnEndRequest("MailDepot", "ArchiveOutlookMessage");
                        if (callback != null)
                        {
                            callback(ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: ArchiveOutlookMessage - {0}", ex.Message);
                        client.HandleException("MailDepot", "ArchiveOutlookMessage", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: ArchiveOutlookMessage - {0}", ex.Message);
                client.HandleException("MailDepot", "ArchiveOutlookMessage", ex);
            }
        }

        /// <summary>
        /// Same flow as ArchiveOutlookMessage, but sends the ACL string array in place of the RFC
        /// file name; callback receives the returned ID.
        /// </summary>
        public void ArchiveOutlookMessage2(string MsgFilename, string[] ACL, MailDepot_ArchiveOutlookMessage2_Result callback)
        {
            client.OnStartRequest("MailDepot", "ArchiveOutlookMessage2");
            try
            {
                Service.BeginArchiveOutlookMessage2(MsgFilename, ACL, (asyncResult) =>
                {
                    string ID = string.Empty;
                    try
                    {
                        Service.EndArchiveOutlookMessage2(asyncResult, out ID);
                        client.OnEndRequest("MailDepot", "ArchiveOutlookMessage2");
                        if (callback != null)
                        {
                            callback(ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: ArchiveOutlookMessage2 - {0}", ex.Message);
                        client.HandleException("MailDepot", "ArchiveOutlookMessage2", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: ArchiveOutlookMessage2 - {0}", ex.Message);
                client.HandleException("MailDepot", "ArchiveOutlookMessage2", ex);
            }
        }

        /// <summary>
        /// Fetches every mail depot policy; callback receives the TRoMailDepotPolicy array from
        /// End.
        /// </summary>
        public void GetMailDepotPolicyList(MailDepot_GetMailDepotPolicyList_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMailDepotPolicyList");
            try
            {
                Service.BeginGetMailDepotPolicyList((asyncResult) =>
                {
                    TRoMailDepotPolicy[] PolicyList = null;
                    try
                    {
                        Service.EndGetMailDepotPolicyList(asyncResult, out PolicyList);
                        client.OnEndRequest("MailDepot", "GetMailDepotPolicyList");
                        if (callback != null)
                        {
                            callback(PolicyList);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMailDepotPolicyList - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMailDepotPolicyList", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMailDepotPolicyList - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMailDepotPolicyList", ex);
            }
        }

        /// <summary>
        /// Fetches the policy whose integer ID is given; callback receives a single
        /// TRoMailDepotPolicy.
        /// </summary>
        public void GetMailDepotPolicy(int ID, MailDepot_GetMailDepotPolicy_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMailDepotPolicy");
            try
            {
                Service.BeginGetMailDepotPolicy(ID, (asyncResult) =>
                {
                    TRoMailDepotPolicy Policy = null;
                    try
                    {
                        Service.EndGetMailDepotPolicy(asyncResult, out Policy);
                        client.OnEndRequest("MailDepot", "GetMailDepotPolicy");
                        if (callback != null)
                        {
                            callback(Policy);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMailDepotPolicy - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMailDepotPolicy", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMailDepotPolicy - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMailDepotPolicy", ex);
            }
        }

        /// <summary>
        /// Deletes the policy with the given ID; callback takes no arguments and fires only after
        /// End completes without error.
        /// </summary>
        public void DeleteMailDepotPolicy(int ID, MailDepot_DeleteMailDepotPolicy_Result callback)
        {
            client.OnStartRequest("MailDepot", "DeleteMailDepotPolicy");
            try
            {
                Service.BeginDeleteMailDepotPolicy(ID, (asyncResult) =>
                {
                    try
                    {
                        Service.EndDeleteMailDepotPolicy(asyncResult);
                        client.OnEndRequest("MailDepot", "DeleteMailDepotPolicy");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: DeleteMailDepotPolicy - {0}", ex.Message);
                        client.HandleException("MailDepot", "DeleteMailDepotPolicy", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: DeleteMailDepotPolicy - {0}", ex.Message);
                client.HandleException("MailDepot", "DeleteMailDepotPolicy", ex);
            }
        }

        /// <summary>
        /// Sends the new Priority for policy ID; no value comes back, so callback only signals
        /// completion.
        /// </summary>
        public void SetMailDepotPolicyPriority(int ID, int Priority, MailDepot_SetMailDepotPolicyPriority_Result callback)
        {
            client.OnStartRequest("MailDepot", "SetMailDepotPolicyPriority");
            try
            {
                Service.BeginSetMailDepotPolicyPriority(ID, Priority, (asyncResult) =>
                {
                    try
                    {
                        Service.EndSetMailDepotPolicyPriority(asyncResult);
                        client.OnEndRequest("MailDepot", "SetMailDepotPolicyPriority");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: SetMailDepotPolicyPriority - {0}", ex.Message);
                        client.HandleException("MailDepot", "SetMailDepotPolicyPriority", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: SetMailDepotPolicyPriority - {0}", ex.Message);
                client.HandleException("MailDepot", "SetMailDepotPolicyPriority", ex);
            }
        }

        /// <summary>
        /// Fetches the list of Msx agents; callback receives the TRoMsxAgent array from End.
        /// </summary>
        public void GetMsxAgentList(MailDepot_GetMsxAgentList_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMsxAgentList");
            try
            {
                Service.BeginGetMsxAgentList((asyncResult) =>
                {
                    TRoMsxAgent[] AgentList = null;
                    try
                    {
                        Service.EndGetMsxAgentList(asyncResult, out AgentList);
                        client.OnEndRequest("MailDepot", "GetMsxAgentList");
                        if (callback != null)
                        {
                            callback(AgentList);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMsxAgentList - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMsxAgentList", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMsxAgentList - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMsxAgentList", ex);
            }
        }

        /// <summary>
        /// Fetches the Msx agent with the given ID; callback receives a single TRoMsxAgent.
        /// </summary>
        public void GetMsxAgent(int ID, MailDepot_GetMsxAgent_Result callback)
        {
            client.OnStartRequest("MailDepot", "GetMsxAgent");
            try
            {
                Service.BeginGetMsxAgent(ID, (asyncResult) =>
                {
                    TRoMsxAgent Agent = null;
                    try
                    {
                        Service.EndGetMsxAgent(asyncResult, out Agent);
                        client.OnEndRequest("MailDepot", "GetMsxAgent");
                        if (callback != null)
                        {
                            callback(Agent);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: GetMsxAgent - {0}", ex.Message);
                        client.HandleException("MailDepot", "GetMsxAgent", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: GetMsxAgent - {0}", ex.Message);
                client.HandleException("MailDepot", "GetMsxAgent", ex);
            }
        }

        /// <summary>
        /// Deletes the Msx agent with the given ID; callback takes no arguments.
        /// </summary>
        public void DeleteMsxAgent(int ID, MailDepot_DeleteMsxAgent_Result callback)
        {
            client.OnStartRequest("MailDepot", "DeleteMsxAgent");
            try
            {
                Service.BeginDeleteMsxAgent(ID, (asyncResult) =>
                {
                    try
                    {
                        Service.EndDeleteMsxAgent(asyncResult);
                        client.OnEndRequest("MailDepot", "DeleteMsxAgent");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: DeleteMsxAgent - {0}", ex.Message);
                        client.HandleException("MailDepot", "DeleteMsxAgent", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: DeleteMsxAgent - {0}", ex.Message);
                client.HandleException("MailDepot", "DeleteMsxAgent", ex);
            }
        }

        /// <summary>
        /// Asks the service for the agent name at Hostname and Port; callback receives the Name
        /// string from End.
        /// </summary>
        public void QueryMsxAgentName(string Hostname, int Port, MailDepot_QueryMsxAgentName_Result callback)
        {
            client.OnStartRequest("MailDepot", "QueryMsxAgentName");
            try
            {
                Service.BeginQueryMsxAgentName(Hostname, Port, (asyncResult) =>
                {
                    string Name = string.Empty; 
                    try
                    {
                        Service.EndQueryMsxAgentName(asyncResult, out Name);
                        client.OnEndRequest("MailDepot", "QueryMsxAgentName");
                        if (callback != null)
                        {
                            callback(Name);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: QueryMsxAgentName - {0}", ex.Message);
                        client.HandleException("MailDepot", "QueryMsxAgentName", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: QueryMsxAgentName - {0}", ex.Message);
                client.HandleException("MailDepot", "QueryMsxAgentName", ex);
            }
        }

        /// <summary>
        /// Asks whether an agent of type AgentType is running at Hostname and Port; callback
        /// receives the boolean from End.
        /// </summary>
        public void IsMsxAgentRunning(string Hostname, int Port, int AgentType, MailDepot_IsMsxAgentRunning_Result callback)
        {
            client.OnStartRequest("MailDepot", "IsMsxAgentRunning");
            try
            {
                Service.BeginIsMsxAgentRunning(Hostname, Port, AgentType, (asyncResult) =>
                {
                    // False is only the default; on failure callback is skipped entirely, so
                    // callers never see this false as an answer.
                    bool Result = false;
                    try
                    {
                        Service.EndIsMsxAgentRunning(asyncResult, out Result);
                        client.OnEndRequest("MailDepot", "IsMsxAgentRunning");
                        if (callback != null)
                        {
                            callback(Result);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: IsMsxAgentRunning - {0}", ex.Message);
                        client.HandleException("MailDepot", "IsMsxAgentRunning", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: IsMsxAgentRunning - {0}", ex.Message);
                client.HandleException("MailDepot", "IsMsxAgentRunning", ex);
            }
        }

        /// <summary>
        /// Asks for the mailbox tree at Hostname and Port; callback receives the string array from
        /// End.
        /// </summary>
        public void QueryMBTree(string Hostname, int Port, MailDepot_QueryMBTree_Result callback)
        {
            client.OnStartRequest("MailDepot", "QueryMBTree");
            try
            {
                Service.BeginQueryMBTree(Hostname, Port, (asyncResult) =>
                {
                    string[] MailboxTree = null;
                    try
                    {
                        Service.EndQueryMBTree(asyncResult, out MailboxTree);
                        client.OnEndRequest("MailDepot", "QueryMBTree");
                        if (callback != null)
                        {
                            callback(MailboxTree);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: QueryMBTree - {0}", ex.Message);
                        client.HandleException("MailDepot", "QueryMBTree", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: QueryMBTree - {0}", ex.Message);
                client.HandleException("MailDepot", "QueryMBTree", ex);
            }
        }

        /// <summary>
        /// Starts archiving the mailboxes in MBList at Hostname and Port; callback receives the
        /// boolean Result from End.
        /// </summary>
        public void RunArchiveMBs(string Hostname, int Port, string[] MBList, MailDepot_RunArchiveMBs_Result callback)
        {
            client.OnStartRequest("MailDepot", "RunArchiveMBs");
            try
            {
                Service.BeginRunArchiveMBs(Hostname, Port, MBList, (asyncResult) =>
                {
                    bool Result = false;
                    try
                    {
                        Service.EndRunArchiveMBs(asyncResult, out Result);
                        client.OnEndRequest("MailDepot", "RunArchiveMBs");
                        if (callback != null)
                        {
                            callback(Result);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: RunArchiveMBs - {0}", ex.Message);
                        client.HandleException("MailDepot", "RunArchiveMBs", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: RunArchiveMBs - {0}", ex.Message);
                client.HandleException("MailDepot", "RunArchiveMBs", ex);
            }
        }

        /// <summary>
        /// Sends Hostname and MBList with no port, unlike the neighbouring mailbox calls; callback
        /// takes no arguments.
        /// </summary>
        public void RemoveMBsFromArchivedObjects(string Hostname, string[] MBList, MailDepot_RemoveMBsFromArchivedObjects_Result callback)
        {
            client.OnStartRequest("MailDepot", "RemoveMBsFromArchivedObjects");
            try
            {
                Service.BeginRemoveMBsFromArchivedObjects(Hostname, MBList, (asyncResult) =>
                {
                    try
                    {
                        Service.EndRemoveMBsFromArchivedObjects(asyncResult);
                        client.OnEndRequest("MailDepot", "RemoveMBsFromArchivedObjects");
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: RemoveMBsFromArchivedObjects - {0}", ex.Message);
                        client.HandleException("MailDepot", "RemoveMBsFromArchivedObjects", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: RemoveMBsFromArchivedObjects - {0}", ex.Message);
                client.HandleException("MailDepot", "RemoveMBsFromArchivedObjects", ex);
            }
        }

        /// <summary>
        /// Takes only Hostname and Port, with no mailbox list, and passes the boolean Result from
        /// End to callback.
        /// </summary>
        public void RunArchiveJMBs(string Hostname, int Port, MailDepot_RunArchiveJMBs_Result callback)
        {
            client.OnStartRequest("MailDepot", "RunArchiveJMBs");
            try
            {
                Service.BeginRunArchiveJMBs(Hostname, Port, (asyncResult) =>
                {
                    bool Result = false;
                    try
                    {
                        // As in every handler, an exception thrown here or by callback is logged
                        // under this method's name and passed to HandleException.
                        Service.EndRunArchiveJMBs(asyncResult, out Result);
                        client.OnEndRequest("MailDepot", "RunArchiveJMBs");
                        if (callback != null)
                        {
                            callback(Result);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("!Exception in Method: RunArchiveJMBs - {0}", ex.Message);
                        client.HandleException("MailDepot", "RunArchiveJMBs", ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("!Exception in Method: RunArchiveJMBs - {0}", ex.Message);
                client.HandleException("MailDepot", "RunArchiveJMBs", ex);
            }
        }
    }
}
