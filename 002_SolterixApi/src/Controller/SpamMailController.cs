/*
 * Shows one spam-queue item through IMailController. Either LoadMail overload fills the header
 * properties straight from the queue record with a single To recipient, then raises
 * StartLoadingMail. It then chains two service calls: the message header request, and after it the
 * attachment list, whose reply fills Attachments and raises MailLoaded. The body comes from a mail
 * URL built from the session and message ID. Attachments cannot be extracted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;
using Solterix.Api.Util;

namespace Solterix.Api.Controller
{
    public class SpamMailController : IMailController
    {
        private string id;
        public string ID
        {
            get { return id; }
        }

        private string subject;
        public string Subject
        {
            get { return subject; }
        }

        public DateTime date;
        public DateTime Date
        {
            get { return date; }
        }

        private EmailAddress sender;
        public EmailAddress Sender
        {
            get { return sender; }
        }

        private List<EmailAddress> toRecipients;
        /// <summary>
        /// Holds only the single recipient from the queue record; CcRecipients is never filled and
        /// stays null.
        /// </summary>
        public EmailAddress[] ToRecipients
        {
            get 
            {
                if (toRecipients != null)
                { 
                    return toRecipients.ToArray();
                }
                return null;
            }
        }

        private List<EmailAddress> ccRecipients;
        public EmailAddress[] CcRecipients
        {
            get 
            {
                if (ccRecipients != null)
                {
                    return ccRecipients.ToArray();
                }
                return null;
            }
        }

        private List<Attachment> attachments;
        public Attachment[] Attachments
        {
            get 
            {
                if (attachments != null)
                {
                    return attachments.ToArray();
                }
                return null;
            }
        }

        public string BodyUrl
        {
            get { return GetBodyUrl(); }
        }

        public bool CanExtractAttachment
        {
            // Callers must check this flag, because ExtractAttachment throws.
            get { return false; }
        }

        public event EventHandler StartLoadingMail;
        private void OnStartLoadingMail()
        {
            if (StartLoadingMail != null)
                StartLoadingMail(this, new EventArgs());
        }

        public event EventHandler MailLoaded;
        private void OnMailLoaded()
        {
            if (MailLoaded != null)
                MailLoaded(this, new EventArgs());
        }

        public SpamMailController()
        {
        }

        /// <summary>
        /// Both overloads do the same work and differ only in the record type they accept.
        /// </summary>
        public void LoadMail(TRoSpamQueueItem record)
        {
            id = record.MessageID;
            subject = record.Subject;
            date = record.Date;
            sender = new EmailAddress(record.Sender);
            toRecipients = new List<EmailAddress>();
            toRecipients.Add(new EmailAddress(record.Recipient));

            OnStartLoadingMail();
            LoadMessageHeader();
        }

        public void LoadMail(TRoCissQueueItem record)
        {
            id = record.MessageID;
            subject = record.Subject;
            date = record.Date;
            sender = new EmailAddress(record.Sender);
            toRecipients = new List<EmailAddress>();
            toRecipients.Add(new EmailAddress(record.Recipient));

            OnStartLoadingMail();
            LoadMessageHeader();
        }

        private void LoadMessageHeader()
        {
            // The returned header string is not used; the reply only starts the attachment-list
            // request.
            ClientController.Instance.Client.SpamfinderServiceAsync.GetMessageHeader(ID, true, delegate(string MessageHeader)
                {
                    LoadAttachmentList();
                });
        }

        private void LoadAttachmentList()
        {
            // Captures the ID so a reply that arrives after another mail has been loaded is
            // ignored.
            string requestedID = ID;
            ClientController.Instance.Client.SpamfinderServiceAsync.GetMessageAttachmentList(requestedID, delegate(TRoAttachmentItem[] AttachmentList)
                {
                    if (requestedID != ID)
                        return;
                    attachments = new List<Attachment>();
                    // Attachments are indexed by their position in the returned list, starting at
                    // 0, and take their sizes from the service.
                    for (int i = 0; i < AttachmentList.Length; i++)
                    {
                        attachments.Add(new Attachment(i, AttachmentList[i].Filename, AttachmentList[i].Size));
                    }
                    OnMailLoaded();
                });
        }

        private string GetBodyUrl()
        {
            // The session ID is URL-encoded, while the message ID is inserted unchanged.
            return String.Format("{0}/rws/include/mail.php?sid={1}&mid={2}",
                ClientController.Instance.Client.ApplianceUrl, HttpUtility.UrlEncode(ClientController.Instance.Client.Session.SessionID), ID);
        }

        public void ExtractAttachment(Attachment attachment, OnExtractAttachmentHandler callback)
        {
            throw new NotImplementedException("Not supported in SpamMailController.");
        }
    }
}
