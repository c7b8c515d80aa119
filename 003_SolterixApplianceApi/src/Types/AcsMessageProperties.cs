/*
 * Holds header-level facts about one message: size, date, addresses, message IDs, priority, and
 * flags for encryption, signing and body parts, with per-attachment details in Attachments.
 */
using System;
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class AcsMessageProperties
    {
        public int MessageFormat { get; set; }
        public long Size { get; set; }
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string ReplyTo { get; set; }
        public List<string> Recipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public string MessageID { get; set; }
        public string InReplyToID { get; set; }
        
        public string Subject { get; set; }

        public string XMailer { get; set; }
        public string Organization { get; set; }

        public int Priority { get; set; }

        /// <summary>
        /// Encrypted and Signed are int, unlike the bool body-part flags below, and their values
        /// are not defined here.
        /// </summary>
        public int Encrypted { get; set; }
        public int Signed { get; set; }

        /// <summary>Indicates whether there is a text/plain part, boolean value</summary>
        public bool HasTextPart { get; set; }

        /// <summary>Indicates whether there is a text/html part, boolean value</summary>
        public bool HasHtmlPart { get; set; }

        public List<AcsMessageAttachmentProperties> Attachments { get; set; }
    }
}
