/*
 * Declares callback delegate types, one per Spamfinder operation, each named after its operation
 * with a _Result suffix. Their parameters carry what an operation produces: a query result object,
 * an array, a single entry or a string. Delegates declared with no parameters carry no data, so a
 * handler learns only that it was invoked. None of these delegates returns a value.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
    public delegate void Spamfinder_QueryIncomingQueue_Result(TRoIncomingQueueQueryResult QueryResult);
    
    public delegate void Spamfinder_QueryOutgoingQueue_Result(TRoQutgoingQueueQueryResult QueryResult);
    
    public delegate void Spamfinder_QuerySpamQueue_Result(TRoSpamQueueQueryResult QueryResult);
    
    public delegate void Spamfinder_QueryCissQueue_Result(TRoCissQueueQueryResult QueryResult);
    
    /// <summary>
    /// The list variant passes an array of TRoFilterProperties, while GetFilterConfiguration below
    /// passes a single TRoFilterProperties.
    /// </summary>
    public delegate void Spamfinder_GetFilterList_Result(TRoFilterProperties[] FilterList);

    public delegate void Spamfinder_QueryVirusQueue_Result();

    public delegate void Spamfinder_ForceSendMessage_Result();

    public delegate void Spamfinder_GetFilterConfiguration_Result(TRoFilterProperties FilterProperties);
    
    public delegate void Spamfinder_DeliverMessageForRecipient_Result();

    public delegate void Spamfinder_SaveFilterConfiguration_Result();

    public delegate void Spamfinder_DeleteRecipientFromMessage_Result();

    public delegate void Spamfinder_GetFilterProfileList_Result(TRoFilterProfile[] FilterProfiles);

    public delegate void Spamfinder_SetFilterProfile_Result();

    /// <summary>
    /// The address, domain and subject lists share one shape: white and black lists deliver an
    /// entry array, the single-entry getter delivers one entry, and delete delivers nothing.
    /// </summary>
    public delegate void Spamfinder_GetAddressWhiteList_Result(TRoAddressListEntry[] EntryList);
    
    public delegate void Spamfinder_GetAddressBlackList_Result(TRoAddressListEntry[] EntryList);
    
    public delegate void Spamfinder_GetAddressListEntry_Result(TRoAddressListEntry Entry);

    public delegate void Spamfinder_DeleteAddressListEntry_Result();
    
    public delegate void Spamfinder_GetDomainWhiteList_Result(TRoDomainListEntry[] EntryList);
    
    public delegate void Spamfinder_GetDomainBlackList_Result(TRoDomainListEntry[] EntryList);
    
    public delegate void Spamfinder_GetDomainListEntry_Result(TRoDomainListEntry Entry);

    public delegate void Spamfinder_DeleteDomainListEntry_Result();

    public delegate void Spamfinder_GetSubjectWhiteList_Result(TRoSubjectListEntry[] EntryList);

    public delegate void Spamfinder_GetSubjectBlackList_Result(TRoSubjectListEntry[] EntryList);

    public delegate void Spamfinder_GetSubjectListEntry_Result(TRoSubjectListEntry Entry);

    public delegate void Spamfinder_DeleteSubjectListEntry_Result();

    /// <summary>
    /// The message getters hand back text as plain strings, while the attachment list arrives as an
    /// array of TRoAttachmentItem.
    /// </summary>
    public delegate void Spamfinder_GetMessage_Result(String Message);

    public delegate void Spamfinder_GetMessageHeader_Result(String MessageHeader);

    public delegate void Spamfinder_GetMessageTextBody_Result(String TextBody);

    public delegate void Spamfinder_GetMessageHtmlBody_Result(String HtmlBody);

    public delegate void Spamfinder_GetMessageAttachmentList_Result(TRoAttachmentItem[] AttachmentList);
}
