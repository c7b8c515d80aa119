/*
 * Declares the asynchronous Begin/End form of the spam filter contract that ISpamfinder exposes
 * synchronously, with one pair for each synchronous method. Each Begin takes that method's input
 * arguments plus a callback and a state object, and returns an IAsyncResult. The matching End
 * takes that handle and supplies, through out or ref parameters, what the synchronous version
 * returns. A caller has to keep the handle from Begin and pass it to the End of the same
 * operation.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;

  /// <summary>
  /// Inherits IROService_Async and IROService, so an implementation must satisfy the RemObjects
  /// asynchronous interface and the plain service interface together.
  /// </summary>
  public interface ISpamfinder_Async : IROService_Async, IROService {
    /// <summary>
    /// Delete pairs carry only the Int64 ID into Begin and nothing out of End, so End serves only
    /// to complete the call.
    /// </summary>
    IAsyncResult BeginDeleteAddressListEntry(Int64 ID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteAddressListEntry(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteDomainListEntry(Int64 ID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteDomainListEntry(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteRecipientFromMessage(String RecipientIDs, AsyncCallback __Callback, Object __UserData);

    void EndDeleteRecipientFromMessage(IAsyncResult __AsyncResult);

    IAsyncResult BeginForceSendMessage(String MessageIDs, AsyncCallback __Callback, Object __UserData);

    void EndForceSendMessage(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeleteSubjectListEntry(Int64 ID, AsyncCallback __Callback, Object __UserData);

    void EndDeleteSubjectListEntry(IAsyncResult __AsyncResult);

    IAsyncResult BeginDeliverMessageForRecipient(String RecipientIDs, AsyncCallback __Callback, Object __UserData);

    void EndDeliverMessageForRecipient(IAsyncResult __AsyncResult);

    /// <summary>
    /// List queries send a query string to Begin and receive the matching entries as an array from
    /// End. The address, domain and subject lists each have black and white variants of this shape.
    /// </summary>
    IAsyncResult BeginGetAddressBlackList(String QueryString, AsyncCallback __Callback, Object __UserData);

    void EndGetAddressBlackList(IAsyncResult __AsyncResult, out TRoAddressListEntry[] EntryList);

    IAsyncResult BeginGetAddressListEntry(Int64 ID, AsyncCallback __Callback, Object __UserData);

    void EndGetAddressListEntry(IAsyncResult __AsyncResult, out TRoAddressListEntry Entry);

    IAsyncResult BeginGetAddressWhiteList(String QueryString, AsyncCallback __Callback, Object __UserData);

    void EndGetAddressWhiteList(IAsyncResult __AsyncResult, out TRoAddressListEntry[] EntryList);

    IAsyncResult BeginGetDomainBlackList(String QueryString, AsyncCallback __Callback, Object __UserData);

    void EndGetDomainBlackList(IAsyncResult __AsyncResult, out TRoDomainListEntry[] EntryList);

    IAsyncResult BeginGetDomainListEntry(Int64 ID, AsyncCallback __Callback, Object __UserData);

    void EndGetDomainListEntry(IAsyncResult __AsyncResult, out TRoDomainListEntry Entry);

    IAsyncResult BeginGetDomainWhiteList(String QueryString, AsyncCallback __Callback, Object __UserData);

    void EndGetDomainWhiteList(IAsyncResult __AsyncResult, out TRoDomainListEntry[] EntryList);

    IAsyncResult BeginGetFilterProfileList(AsyncCallback __Callback, Object __UserData);

    void EndGetFilterProfileList(IAsyncResult __AsyncResult, out TRoFilterProfile[] FilterProfiles);

    IAsyncResult BeginGetMessage(String ID, AsyncCallback __Callback, Object __UserData);

    void EndGetMessage(IAsyncResult __AsyncResult, out String Message);

    IAsyncResult BeginGetMessageAttachmentList(String ID, AsyncCallback __Callback, Object __UserData);

    void EndGetMessageAttachmentList(IAsyncResult __AsyncResult, out TRoAttachmentItem[] AttachmentList);

    /// <summary>
    /// The Normalized flag goes to Begin together with the message ID, and EndGetMessageHeader
    /// returns only the header string.
    /// </summary>
    IAsyncResult BeginGetMessageHeader(String ID, Boolean Normalized, AsyncCallback __Callback, Object __UserData);

    void EndGetMessageHeader(IAsyncResult __AsyncResult, out String MessageHeader);

    IAsyncResult BeginGetMessageHtmlBody(String ID, AsyncCallback __Callback, Object __UserData);

    void EndGetMessageHtmlBody(IAsyncResult __AsyncResult, out String HtmlBody);

    IAsyncResult BeginGetMessageTextBody(String ID, AsyncCallback __Callback, Object __UserData);

    void EndGetMessageTextBody(IAsyncResult __AsyncResult, out String TextBody);

    IAsyncResult BeginGetSubjectBlackList(String QueryString, AsyncCallback __Callback, Object __UserData);

    void EndGetSubjectBlackList(IAsyncResult __AsyncResult, out TRoSubjectListEntry[] EntryList);

    IAsyncResult BeginGetSubjectListEntry(Int64 ID, AsyncCallback __Callback, Object __UserData);

    void EndGetSubjectListEntry(IAsyncResult __AsyncResult, out TRoSubjectListEntry Entry);

    IAsyncResult BeginGetSubjectWhiteList(String QueryString, AsyncCallback __Callback, Object __UserData);

    void EndGetSubjectWhiteList(IAsyncResult __AsyncResult, out TRoSubjectListEntry[] EntryList);

    /// <summary>
    /// The incoming, outgoing, spam and Ciss queues each have their own query and result record
    /// types, sent to Begin and read from End respectively.
    /// </summary>
    IAsyncResult BeginQueryIncomingQueue(TRoIncomingQueueQuery Query, AsyncCallback __Callback, Object __UserData);

    void EndQueryIncomingQueue(IAsyncResult __AsyncResult, out TRoIncomingQueueQueryResult QueryResult);

    IAsyncResult BeginQueryOutgoingQueue(TRoOutgoingQueueQuery Query, AsyncCallback __Callback, Object __UserData);

    void EndQueryOutgoingQueue(IAsyncResult __AsyncResult, out TRoQutgoingQueueQueryResult QueryResult);

    IAsyncResult BeginQuerySpamQueue(TRoSpamQueueQuery Query, AsyncCallback __Callback, Object __UserData);

    void EndQuerySpamQueue(IAsyncResult __AsyncResult, out TRoSpamQueueQueryResult QueryResult);

    IAsyncResult BeginQueryCissQueue(TRoCissQueueQuery Query, AsyncCallback __Callback, Object __UserData);

    void EndQueryCissQueue(IAsyncResult __AsyncResult, out TRoCissQueueQueryResult QueryResult);

    IAsyncResult BeginQueryVirusQueue(TRoVirusQueueQuery Query, TRoVirusQueueQueryResult QueryResult, AsyncCallback __Callback, Object __UserData);

    void EndQueryVirusQueue(IAsyncResult __AsyncResult);

    /// <summary>
    /// Save calls take the entry by ref on both sides. Begin sends the caller's record, and
    /// EndSaveAddressListEntry writes the returned record into the variable passed to it, which
    /// need not be the one given to Begin.
    /// </summary>
    IAsyncResult BeginSaveAddressListEntry(ref TRoAddressListEntry Entry, Boolean ForceDelivery, AsyncCallback __Callback, Object __UserData);

    void EndSaveAddressListEntry(IAsyncResult __AsyncResult, ref TRoAddressListEntry Entry);

    IAsyncResult BeginSaveDomainListEntry(ref TRoDomainListEntry Entry, AsyncCallback __Callback, Object __UserData);

    void EndSaveDomainListEntry(IAsyncResult __AsyncResult, ref TRoDomainListEntry Entry);

    IAsyncResult BeginSaveSubjectListEntry(ref TRoSubjectListEntry Entry, AsyncCallback __Callback, Object __UserData);

    void EndSaveSubjectListEntry(IAsyncResult __AsyncResult, ref TRoSubjectListEntry Entry);

    /// <summary>
    /// Recipient IDs again travel as one String, matching the delete, send and deliver calls, and
    /// are sent together with an Int32 profile ID.
    /// </summary>
    IAsyncResult BeginSetFilterProfile(String RecipientIDs, Int32 ProfileID, AsyncCallback __Callback, Object __UserData);

    void EndSetFilterProfile(IAsyncResult __AsyncResult);

    IAsyncResult BeginGetFilterList(AsyncCallback __Callback, Object __UserData);

    void EndGetFilterList(IAsyncResult __AsyncResult, out TRoFilterProperties[] FilterList);

    /// <summary>
    /// Filter configurations are read by a GUID string but saved by passing the whole properties
    /// record, with no separate GUID argument.
    /// </summary>
    IAsyncResult BeginGetFilterConfiguration(String FilterGUID, AsyncCallback __Callback, Object __UserData);

    void EndGetFilterConfiguration(IAsyncResult __AsyncResult, out TRoFilterProperties FilterProperties);

    IAsyncResult BeginSaveFilterConfiguration(TRoFilterProperties FilterProperties, AsyncCallback __Callback, Object __UserData);

    void EndSaveFilterConfiguration(IAsyncResult __AsyncResult);
  }
}
