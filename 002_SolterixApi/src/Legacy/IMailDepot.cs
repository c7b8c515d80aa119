/*
 * Declares the remote mail archive calls. They cover archive configuration, reading archived
 * messages by ID in full or in parts, querying, and archiving Outlook messages. They also manage
 * mail depot policies and MsxAgent entries and call agents addressed by Hostname and Port. Results
 * come back through out parameters, and the policy and agent saves use ref so the service's
 * version returns in the caller's variable.
 */
namespace Solterix.Api.Legacy
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    
    public interface IMailDepot : IROService
    {
        void GetArchiveConfiguration(out TRoArchiveConfig ArchiveConfig);

        void SaveArchiveConfiguration(TRoArchiveConfig ArchiveConfig);
        
        /// <summary>
        /// RecipientAddresses is a single String here, while SendMail on ICoreService takes a
        /// String array of recipients.
        /// </summary>
        void DeliverArchivedMessage(String ID, String RecipientAddresses, Boolean UseMailSealerMsg);
        
        void GetMessage(String ID, Boolean UseMailSealerMsg, out String Message);

        void GetMessageAttachmentList(String ID, Boolean UseMailSealerMsg, out TRoAttachmentItem[] AttachmentList);

        void GetMessageHeader(String ID, Boolean Normalized, Boolean UseMailSealerMsg, out String MessageHeader);

        void GetMessageHtmlBody(String ID, Boolean UseMailSealerMsg, out String HtmlBody);

        void GetMessageTextBody(String ID, Boolean UseMailSealerMsg, out String TextBody);

        void QueryMailDepot(TRoMailDepotQuery Query, out TRoMailDepotQueryResult QueryResult);
  
        void ArchiveOutlookMessage(String MsgFilename, String RfcFilename, out String TransactionID);

        /// <summary>
        /// The second form takes an ACL string array instead of an RfcFilename, and both forms
        /// return a TransactionID.
        /// </summary>
        void ArchiveOutlookMessage2(String MsgFilename, String[] ACL, out String TransactionID);

        void GetMailDepotPolicyList(out TRoMailDepotPolicy[] PolicyList);

        void GetMailDepotPolicy(Int32 ID, out TRoMailDepotPolicy Policy);

        void SaveMailDepotPolicy(ref TRoMailDepotPolicy Policy);

        void DeleteMailDepotPolicy(Int32 ID);

        void SetMailDepotPolicyPriority(Int32 ID, Int32 Priority);

        void GetMsxAgentList(out TRoMsxAgent[] AgentList);

        void GetMsxAgent(Int32 ID, out TRoMsxAgent Agent);

        void SaveMsxAgent(ref TRoMsxAgent Agent);

        void DeleteMsxAgent(Int32 ID);

        void QueryMsxAgentName(String Hostname, Int32 Port, out String AgentName);

        void IsMsxAgentRunning(String Hostname, Int32 Port, Int32 AgentType, out Boolean IsRunning);

        void QueryMBTree(String Hostname, Int32 Port, out String[] MBTree);

        void RunArchiveMBs(String Hostname, Int32 Port, String[] MBList, out Boolean ExmaResult);

        /// <summary>
        /// Unlike the other agent calls, this one takes no Port.
        /// </summary>
        void RemoveMBsFromArchivedObjects(String Hostname, String[] MBList);

        void RunArchiveJMBs(String Hostname, Int32 Port, out Boolean ExaaResult);
    }
}
