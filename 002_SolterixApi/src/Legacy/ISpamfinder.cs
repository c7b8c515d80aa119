/*
 * Declares the synchronous RemObjects SDK contract for address, domain and subject black and white
 * lists, for browsing message queues and message parts, and for reading or saving filter
 * configurations. Every call returns void and passes results back through out or ref parameters,
 * so a caller reads the values from its own variables once the call returns.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;

  public interface ISpamfinder : IROService {
    /// <summary>
    /// List entries are deleted by their Int64 ID, the same key the single-entry getters take.
    /// </summary>
    void DeleteAddressListEntry(Int64 ID);

    void DeleteDomainListEntry(Int64 ID);

    /// <summary>
    /// Takes recipient IDs as a single String, the same shape ForceSendMessage,
    /// DeliverMessageForRecipient and SetFilterProfile use. This contract does not fix how several
    /// IDs are joined inside that string.
    /// </summary>
    void DeleteRecipientFromMessage(String RecipientIDs);

    void ForceSendMessage(String MessageIDs);

    void DeleteSubjectListEntry(Int64 ID);

    void DeliverMessageForRecipient(String RecipientIDs);

    void GetAddressBlackList(String QueryString, out TRoAddressListEntry[] EntryList);

    void GetAddressListEntry(Int64 ID, out TRoAddressListEntry Entry);

    void GetAddressWhiteList(String QueryString, out TRoAddressListEntry[] EntryList);

    void GetDomainBlackList(String QueryString, out TRoDomainListEntry[] EntryList);

    void GetDomainListEntry(Int64 ID, out TRoDomainListEntry Entry);

    void GetDomainWhiteList(String QueryString, out TRoDomainListEntry[] EntryList);

    void GetFilterProfileList(out TRoFilterProfile[] FilterProfiles);

    void GetMessage(String ID, out String Message);

    void GetMessageAttachmentList(String ID, out TRoAttachmentItem[] AttachmentList);

    void GetMessageHeader(String ID, Boolean Normalized, out String MessageHeader);

    void GetMessageHtmlBody(String ID, out String HtmlBody);

    void GetMessageTextBody(String ID, out String TextBody);

    void GetSubjectBlackList(String QueryString, out TRoSubjectListEntry[] EntryList);

    void GetSubjectListEntry(Int64 ID, out TRoSubjectListEntry Entry);

    void GetSubjectWhiteList(String QueryString, out TRoSubjectListEntry[] EntryList);

    void QueryIncomingQueue(TRoIncomingQueueQuery Query, out TRoIncomingQueueQueryResult QueryResult);

    void QueryOutgoingQueue(TRoOutgoingQueueQuery Query, out TRoQutgoingQueueQueryResult QueryResult);

    void QuerySpamQueue(TRoSpamQueueQuery Query, out TRoSpamQueueQueryResult QueryResult);

    void QueryCissQueue(TRoCissQueueQuery Query, out TRoCissQueueQueryResult QueryResult);

    void QueryVirusQueue(TRoVirusQueueQuery Query, TRoVirusQueueQueryResult QueryResult);

    /// <summary>
    /// The save methods take the entry by ref, so the record the service sends back replaces the
    /// caller's copy. Saving an address entry also sends a ForceDelivery flag.
    /// </summary>
    void SaveAddressListEntry(ref TRoAddressListEntry Entry, Boolean ForceDelivery);

    void SaveDomainListEntry(ref TRoDomainListEntry Entry);

    void SaveSubjectListEntry(ref TRoSubjectListEntry Entry);

    void SetFilterProfile(String RecipientIDs, Int32 ProfileID);

    void GetFilterList(out TRoFilterProperties[] FilterList);

    void GetFilterConfiguration(String FilterGUID, out TRoFilterProperties FilterProperties);

    void SaveFilterConfiguration(TRoFilterProperties FilterProperties);
  }
}
