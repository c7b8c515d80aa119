/*
 * Declares MailDepot callback delegates, one per operation, whose parameters carry that
 * operation's results; the parameterless ones carry no data, and none returns a value.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
    public delegate void MailDepot_QueryMBTree_Result(String[] MBTree);
    
    public delegate void MailDepot_QueryMailDepot_Result(TRoMailDepotQueryResult QueryResult);
    
    public delegate void MailDepot_RemoveMBsFromArchivedObjects_Result();
    
    public delegate void MailDepot_GetMailDepotPolicyList_Result(TRoMailDepotPolicy[] PolicyList);
    
    public delegate void MailDepot_GetMailDepotPolicy_Result(TRoMailDepotPolicy Policy);

    public delegate void MailDepot_SetMailDepotPolicyPriority_Result();

    public delegate void MailDepot_DeleteMailDepotPolicy_Result();

    public delegate void MailDepot_SaveArchiveConfiguration_Result();

    public delegate void MailDepot_GetArchiveConfiguration_Result(TRoArchiveConfig ArchiveConfig);

    /// <summary>
    /// Same getter shapes as the Spamfinder delegates: strings for the message, header and bodies,
    /// and a TRoAttachmentItem array for attachments.
    /// </summary>
    public delegate void MailDepot_GetMessage_Result(String Message);
    
    public delegate void MailDepot_GetMessageHeader_Result(String MessageHeader);
    
    public delegate void MailDepot_GetMessageTextBody_Result(String TextBody);
    
    public delegate void MailDepot_GetMessageHtmlBody_Result(String HtmlBody);
    
    public delegate void MailDepot_GetMessageAttachmentList_Result(TRoAttachmentItem[] AttachmentList);

    public delegate void MailDepot_QueryMsxAgentName_Result(String AgentName);
    
    public delegate void MailDepot_GetMsxAgentList_Result(TRoMsxAgent[] AgentList);
    
    public delegate void MailDepot_GetMsxAgent_Result(TRoMsxAgent Agent);

    public delegate void MailDepot_DeleteMsxAgent_Result();

    public delegate void MailDepot_IsMsxAgentRunning_Result(Boolean IsRunning);
    
    /// <summary>
    /// Each of these two hands back a single Boolean; the parameter names differ, but the shape is
    /// the same.
    /// </summary>
    public delegate void MailDepot_RunArchiveMBs_Result(Boolean ExmaResult);
    
    public delegate void MailDepot_RunArchiveJMBs_Result(Boolean ExaaResult);
    
    /// <summary>
    /// These two have identical signatures, but they are distinct delegate types, so an instance of
    /// one cannot be assigned to a variable of the other without wrapping it.
    /// </summary>
    public delegate void MailDepot_ArchiveOutlookMessage2_Result(String TransactionID);
    public delegate void MailDepot_ArchiveOutlookMessage_Result(String TransactionID);

    
    public delegate void MailDepot_DeliverArchivedMessage_Result();
}
