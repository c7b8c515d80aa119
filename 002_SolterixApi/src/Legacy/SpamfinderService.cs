/*
 * Exposes the Spamfinder interface, obtained from the SolterixClient, as blocking calls over
 * address, domain and subject lists, queued messages, message contents and filter settings. A
 * single shared instance comes from GetInstance, and each call reaches the remote interface
 * through the Service property, which asks the client anew every time. Every public method runs
 * the same order inside one try: OnStartRequest, the remote call, then OnEndRequest. Any
 * exception, including one from the start notification, goes to client.HandleException tagged with
 * "Spamfinder" and the method name, and no method rethrows. Apart from QueryVirusQueue, methods
 * that return data do so through out parameters set to a default first. The three list-entry Save
 * methods pass the entry by ref.
 */
namespace Solterix.Api.Legacy
{
    using System;

    /// <summary>
    /// Only GetInstance can construct this class. The static instance is never cleared here, so the
    /// first client passed in stays in use for every later caller.
    /// </summary>
    public class SpamfinderService : SolterixService
    {
        /// <summary>
        /// Private konstruktor für SpamfinderService
        /// </summary>
        /// <param name="client"></param>
        private SpamfinderService(SolterixClient client) : base(client)
        {
        }

        /// <summary>
        /// Aufrufer frägt eine Instanz von SpamfinderService beim Client an. Objektinstanziierung wird mittels Singleton-Prinzip
        /// kontrolliert.
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        internal static SpamfinderService GetInstance(SolterixClient client)
        {
            // The check and the creation happen under one lock, so two threads making the first
            // call at once still create one instance. The thread that enters second gets the first
            // thread's object and its client.
            lock (lockObj)
            {
                if (instance == null)
                {
                    instance = new SpamfinderService(client);
                }
            }
            // After the first call, the client argument has no effect.
            return instance;
        }

        /// <summary>
        /// Aufrufer frägt eine Instanz des RemObjects-Services an.
        /// </summary>
        private ISpamfinder Service
        {
            get
            {
                // The interface is not cached, so each remote call asks the client again.
                return GetService();
            }
        }

        /// <summary>
        /// Ervmittelt die Instanz des RemObjects-Services vom Client
        /// </summary>
        /// <returns></returns>
        ISpamfinder GetService()
        {
            // If the client returns null here, the following member call throws
            // NullReferenceException, which the caller's catch passes to HandleException.
            return client.GetSpamfinderService();
        }

        public void DeleteAddressListEntry(long ID)
        {
            try
            {
                // OnStartRequest is inside the try, so a failure there is also reported through
                // HandleException, and the remote call is then not made.
                client.OnStartRequest("Spamfinder", "DeleteAddressListEntry");
                // The @ prefix is C# verbatim-identifier syntax and leaves the argument unchanged.
                Service.DeleteAddressListEntry(@ID);
                // This is reached only when the remote call returns normally. A thrown call skips
                // it, so a start notification is not always followed by an end notification.
                client.OnEndRequest("Spamfinder", "DeleteAddressListEntry");
            }
            catch (Exception exc)
            {
                // Nothing is returned and the catch does not rethrow, so any sign of failure to
                // the caller must come from HandleException.
                client.HandleException("Spamfinder", "DeleteAddressListEntry", exc);
            }
        }

        public void DeleteDomainListEntry(long ID)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "DeleteDomainListEntry");
                Service.DeleteDomainListEntry(@ID);
                client.OnEndRequest("Spamfinder", "DeleteDomainListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "DeleteDomainListEntry", exc);
            }
        }

        public void DeleteRecipientFromMessage(string RecipientIDs)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "DeleteRecipientFromMessage");
                // RecipientIDs travels as a single string, and this wrapper does no parsing,
                // splitting or validation of it.
                Service.DeleteRecipientFromMessage(@RecipientIDs);
                client.OnEndRequest("Spamfinder", "DeleteRecipientFromMessage");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "DeleteRecipientFromMessage", exc);
            }
        }

        public void ForceSendMessage(string MessageIDs)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "ForceSendMessage");
                // MessageIDs is forwarded untouched as one string, like the recipient variants.
                Service.ForceSendMessage(@MessageIDs);
                client.OnEndRequest("Spamfinder", "ForceSendMessage");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "ForceSendMessage", exc);
            }
        }

        public void DeleteSubjectListEntry(long ID)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "DeleteSubjectListEntry");
                Service.DeleteSubjectListEntry(@ID);
                client.OnEndRequest("Spamfinder", "DeleteSubjectListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "DeleteSubjectListEntry", exc);
            }
        }

        public void DeliverMessageForRecipient(string RecipientIDs)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "DeliverMessageForRecipient");
                Service.DeliverMessageForRecipient(@RecipientIDs);
                client.OnEndRequest("Spamfinder", "DeliverMessageForRecipient");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "DeliverMessageForRecipient", exc);
            }
        }

        public void GetAddressBlackList(string QueryString, out TRoAddressListEntry[] EntryList)
        {
            // The out parameter is set before the try because the catch path does not assign it.
            // If the remote call throws before writing EntryList, the caller receives null.
            EntryList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetAddressBlackList");
                // Out arguments are passed by reference, so whatever the service writes to
                // EntryList is what the caller sees, even if a failure follows.
                Service.GetAddressBlackList(@QueryString, out EntryList);
                client.OnEndRequest("Spamfinder", "GetAddressBlackList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetAddressBlackList", exc);
            }
        }

        public void GetAddressListEntry(long ID, out TRoAddressListEntry Entry)
        {
            // A single entry defaults to null, so on failure the caller gets null rather than an
            // empty entry.
            Entry = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetAddressListEntry");
                Service.GetAddressListEntry(@ID, out Entry);
                client.OnEndRequest("Spamfinder", "GetAddressListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetAddressListEntry", exc);
            }
        }

        public void GetAddressWhiteList(string QueryString, out TRoAddressListEntry[] EntryList)
        {
            EntryList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetAddressWhiteList");
                // QueryString is forwarded unchanged; this wrapper applies no filtering of its
                // own.
                Service.GetAddressWhiteList(@QueryString, out EntryList);
                client.OnEndRequest("Spamfinder", "GetAddressWhiteList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetAddressWhiteList", exc);
            }
        }

        public void GetDomainBlackList(string QueryString, out TRoDomainListEntry[] EntryList)
        {
            EntryList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetDomainBlackList");
                Service.GetDomainBlackList(@QueryString, out EntryList);
                client.OnEndRequest("Spamfinder", "GetDomainBlackList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetDomainBlackList", exc);
            }
        }

        public void GetDomainListEntry(long ID, out TRoDomainListEntry Entry)
        {
            Entry = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetDomainListEntry");
                Service.GetDomainListEntry(@ID, out Entry);
                client.OnEndRequest("Spamfinder", "GetDomainListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetDomainListEntry", exc);
            }
        }

        public void GetDomainWhiteList(string QueryString, out TRoDomainListEntry[] EntryList)
        {
            EntryList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetDomainWhiteList");
                Service.GetDomainWhiteList(@QueryString, out EntryList);
                client.OnEndRequest("Spamfinder", "GetDomainWhiteList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetDomainWhiteList", exc);
            }
        }

        public void GetFilterProfileList(out TRoFilterProfile[] FilterProfiles)
        {
            // The call takes no input, and FilterProfiles stays null if it fails before
            // assignment.
            FilterProfiles = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetFilterProfileList");
                Service.GetFilterProfileList(out FilterProfiles);
                client.OnEndRequest("Spamfinder", "GetFilterProfileList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetFilterProfileList", exc);
            }
        }

        public void GetMessage(string ID, out string Message)
        {
            // Strings default to string.Empty rather than null, so a failure before assignment
            // yields empty text. A null can still reach the caller if the service itself writes
            // null.
            Message = string.Empty;
            try
            {
                client.OnStartRequest("Spamfinder", "GetMessage");
                Service.GetMessage(@ID, out Message);
                client.OnEndRequest("Spamfinder", "GetMessage");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetMessage", exc);
            }
        }

        public void GetMessageAttachmentList(string ID, out TRoAttachmentItem[] AttachmentList)
        {
            AttachmentList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetMessageAttachmentList");
                Service.GetMessageAttachmentList(@ID, out AttachmentList);
                client.OnEndRequest("Spamfinder", "GetMessageAttachmentList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetMessageAttachmentList", exc);
            }
        }

        public void GetMessageHeader(string ID, bool Normalized, out string MessageHeader)
        {
            // MessageHeader follows the same empty-string default as the other text getters.
            MessageHeader = string.Empty;
            try
            {
                client.OnStartRequest("Spamfinder", "GetMessageHeader");
                // The Normalized flag is forwarded as given, and this code does not change its
                // meaning.
                Service.GetMessageHeader(@ID, @Normalized, out MessageHeader);
                client.OnEndRequest("Spamfinder", "GetMessageHeader");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetMessageHeader", exc);
            }
        }

        public void GetMessageHtmlBody(string ID, out string HtmlBody)
        {
            // HtmlBody starts empty, so a caller cannot tell a failed fetch from an empty body by
            // the value alone.
            HtmlBody = string.Empty;
            try
            {
                client.OnStartRequest("Spamfinder", "GetMessageHtmlBody");
                Service.GetMessageHtmlBody(@ID, out HtmlBody);
                client.OnEndRequest("Spamfinder", "GetMessageHtmlBody");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetMessageHtmlBody", exc);
            }
        }

        public void GetMessageTextBody(string ID, out string TextBody)
        {
            // TextBody gets the same empty default, with the same ambiguity between a failure and
            // an empty text.
            TextBody = string.Empty;
            try
            {
                client.OnStartRequest("Spamfinder", "GetMessageTextBody");
                Service.GetMessageTextBody(@ID, out TextBody);
                client.OnEndRequest("Spamfinder", "GetMessageTextBody");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetMessageTextBody", exc);
            }
        }

        public void GetSubjectBlackList(string QueryString, out TRoSubjectListEntry[] EntryList)
        {
            EntryList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetSubjectBlackList");
                Service.GetSubjectBlackList(@QueryString, out EntryList);
                client.OnEndRequest("Spamfinder", "GetSubjectBlackList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetSubjectBlackList", exc);
            }
        }

        public void GetSubjectListEntry(long ID, out TRoSubjectListEntry Entry)
        {
            // As with the address and domain entries, a failure before assignment leaves Entry as
            // null.
            Entry = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetSubjectListEntry");
                Service.GetSubjectListEntry(@ID, out Entry);
                client.OnEndRequest("Spamfinder", "GetSubjectListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetSubjectListEntry", exc);
            }
        }

        public void GetSubjectWhiteList(string QueryString, out TRoSubjectListEntry[] EntryList)
        {
            EntryList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetSubjectWhiteList");
                Service.GetSubjectWhiteList(@QueryString, out EntryList);
                client.OnEndRequest("Spamfinder", "GetSubjectWhiteList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetSubjectWhiteList", exc);
            }
        }

        public void QueryIncomingQueue(TRoIncomingQueueQuery Query, out TRoIncomingQueueQueryResult QueryResult)
        {
            // The query result defaults to null, so callers should test for null before reading
            // it.
            QueryResult = null;
            try
            {
                client.OnStartRequest("Spamfinder", "QueryIncomingQueue");
                Service.QueryIncomingQueue(@Query, out QueryResult);
                client.OnEndRequest("Spamfinder", "QueryIncomingQueue");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "QueryIncomingQueue", exc);
            }
        }

        public void QueryOutgoingQueue(TRoOutgoingQueueQuery Query, out TRoQutgoingQueueQueryResult QueryResult)
        {
            QueryResult = null;
            try
            {
                client.OnStartRequest("Spamfinder", "QueryOutgoingQueue");
                Service.QueryOutgoingQueue(@Query, out QueryResult);
                client.OnEndRequest("Spamfinder", "QueryOutgoingQueue");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "QueryOutgoingQueue", exc);
            }
        }

        public void QuerySpamQueue(TRoSpamQueueQuery Query, out TRoSpamQueueQueryResult QueryResult)
        {
            QueryResult = null;
            try
            {
                client.OnStartRequest("Spamfinder", "QuerySpamQueue");
                // QueryResult is written by the service through the out reference and defaults to
                // null on early failure.
                Service.QuerySpamQueue(@Query, out QueryResult);
                client.OnEndRequest("Spamfinder", "QuerySpamQueue");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "QuerySpamQueue", exc);
            }
        }

        public void QueryCissQueue(TRoCissQueueQuery Query, out TRoCissQueueQueryResult QueryResult)
        {
            QueryResult = null;
            try
            {
                client.OnStartRequest("Spamfinder", "QueryCissQueue");
                // This query runs the same start, call and end sequence, with the same null
                // default.
                Service.QueryCissQueue(@Query, out QueryResult);
                client.OnEndRequest("Spamfinder", "QueryCissQueue");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "QueryCissQueue", exc);
            }
        }

        public void QueryVirusQueue(TRoVirusQueueQuery Query, TRoVirusQueueQueryResult QueryResult)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "QueryVirusQueue");
                // QueryResult has neither out nor ref, so the caller's variable is never
                // reassigned here. The caller must supply the object being passed.
                Service.QueryVirusQueue(@Query, QueryResult);
                client.OnEndRequest("Spamfinder", "QueryVirusQueue");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "QueryVirusQueue", exc);
            }
        }

        public void SaveAddressListEntry(ref TRoAddressListEntry Entry, bool ForceDelivery)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "SaveAddressListEntry");
                // Entry is passed by ref, so if the service replaces the object, the caller's
                // variable then points to the new one. On failure the variable keeps whatever it
                // held when the exception occurred.
                Service.SaveAddressListEntry(ref @Entry, @ForceDelivery);
                client.OnEndRequest("Spamfinder", "SaveAddressListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "SaveAddressListEntry", exc);
            }
        }

        public void SaveDomainListEntry(ref TRoDomainListEntry Entry)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "SaveDomainListEntry");
                // The ref behaviour matches SaveAddressListEntry, without the ForceDelivery flag.
                Service.SaveDomainListEntry(ref @Entry);
                client.OnEndRequest("Spamfinder", "SaveDomainListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "SaveDomainListEntry", exc);
            }
        }

        public void SaveSubjectListEntry(ref TRoSubjectListEntry Entry)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "SaveSubjectListEntry");
                // The subject entry is likewise passed by ref and can be replaced by the service.
                Service.SaveSubjectListEntry(ref @Entry);
                client.OnEndRequest("Spamfinder", "SaveSubjectListEntry");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "SaveSubjectListEntry", exc);
            }
        }

        public void SetFilterProfile(string RecipientIDs, int ProfileID)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "SetFilterProfile");
                // ProfileID is forwarded without any range or existence check, and RecipientIDs
                // without any parsing.
                Service.SetFilterProfile(@RecipientIDs, @ProfileID);
                client.OnEndRequest("Spamfinder", "SetFilterProfile");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "SetFilterProfile", exc);
            }
        }

        public void GetFilterList(out TRoFilterProperties[] FilterList)
        {
            FilterList = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetFilterList");
                // The @ on the out argument is verbatim-identifier syntax only. FilterList remains
                // null if the call fails before assigning it.
                Service.GetFilterList(out @FilterList);
                client.OnEndRequest("Spamfinder", "GetFilterList");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetFilterList", exc);
            }
        }

        public void GetFilterConfiguration(string FilterGUID, out TRoFilterProperties FilterProperties)
        {
            FilterProperties = null;
            try
            {
                client.OnStartRequest("Spamfinder", "GetFilterConfiguration");
                // FilterGUID is forwarded as a plain string and is not parsed or validated as a
                // GUID here.
                Service.GetFilterConfiguration(@FilterGUID, out @FilterProperties);
                client.OnEndRequest("Spamfinder", "GetFilterConfiguration");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "GetFilterConfiguration", exc);
            }
        }

        public void SaveFilterConfiguration(TRoFilterProperties FilterProperties)
        {
            try
            {
                client.OnStartRequest("Spamfinder", "SaveFilterConfiguration");
                // Unlike the list-entry saves, FilterProperties is passed by value, so the
                // caller's variable is never reassigned by this call.
                Service.SaveFilterConfiguration(@FilterProperties);
                client.OnEndRequest("Spamfinder", "SaveFilterConfiguration");
            }
            catch (Exception exc)
            {
                client.HandleException("Spamfinder", "SaveFilterConfiguration", exc);
            }
        }

        #region Singleton implementation

        /// <summary>
        /// Locking-Objekt
        /// </summary>
        private static object lockObj = new object();

        /// <summary>
        /// SpamfinderService-Instanz
        /// </summary>
        private static SpamfinderService instance = null;

        #endregion
    }
}
