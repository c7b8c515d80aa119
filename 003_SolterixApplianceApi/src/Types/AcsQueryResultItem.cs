using System;
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class AcsQueryResultItem
    {
        // Short info
        public string Id { get; set; }

        /// <summary>
        /// A plain int whose meaning the server defines.
        /// </summary>
        public int MessageType { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        
        public List<string> ToRecipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public List<string> BccRecipients { get; set; }

        /// <summary>
        /// May also contain the Subject property (or subject-like metadata, i. e. filename)
        /// the Java Value object from contextinfo-hashmap (kind of)
        /// </summary>
        public string Subject { get; set; }
        public long Size { get; set; }
        public List<string> Attachments { get; set; }
        /// <summary>
        /// Meant to run parallel to Attachments, one size for each name.
        /// </summary>
        public List<long> AttachmentsSize { get; set; }
        public DateTime ArchiveTime { get; set; }
        public DateTime StoreTime { get; set; }
        /// <summary>
        /// A long whose meaning the server defines.
        /// </summary>
        public long Encryption { get; set; }
        public string StorageGUID { get; set; }
        public long Direction { get; set; }

        /// <summary>Document has been declined. Storagecontainer.isDeclined</summary>
        public int State { get; set; }

        // Additional info for search results
        public string RfcMsgID { get; set; }
        /// <summary>
        /// Threads messages together through RfcMsgID.
        /// </summary>
        public string RfcParentMsgID { get; set; }
        public bool Deleted { get; set; }
    }
}
