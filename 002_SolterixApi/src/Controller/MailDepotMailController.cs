/*
 * Loads one archived mail from the mail depot service and exposes it through IMailController.
 * LoadMail stores the result record, picks an action index from the record's encryption and
 * direction, raises StartLoadingMail and asks the service to prepare the mail. The asynchronous
 * reply then fills the properties and raises MailLoaded. BodyUrl, ExtractAttachment and
 * ExtractOriginalMail all use the stored record, so LoadMail must run first, and BodyUrl also
 * needs that reply to have arrived. DeliverMail is a separate static path that prepares a record
 * and then delivers it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;
using Solterix.Api.Model.Store;
using Solterix.Api.Util;

namespace Solterix.Api.Controller
{
    public class MailDepotMailController : IMailController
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
        /// Returns a new array on each get, or null until the first load completes; the same holds
        /// for CcRecipients and Attachments.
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

        /// <summary>
        /// Always true here, whereas the spam controller returns false.
        /// </summary>
        public bool CanExtractAttachment
        {
            get { return true; }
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

        /// <summary>
        /// record is the item from the latest LoadMail call, messageProperties stays null until
        /// that record's prepare reply arrives, and actionIdx is the index computed for record.
        /// </summary>
        private TRoAcsQueryResultItem record;
        private TRoAcsMessageProperties messageProperties;
        private int actionIdx;

        public MailDepotMailController()
        {
        }

        public void LoadMail(TRoAcsQueryResultItem record)
        {
            this.record = record;
            // Clears the properties of any previous mail so they are not combined with the new
            // record.
            this.messageProperties = null;
            this.actionIdx = GetActionIndex();

            OnStartLoadingMail();
            PrepareMessage();
        }

        /// <summary>
        /// Fills the public properties from two sources: header fields from the query record and
        /// the attachment list from the prepared message properties, so it runs only inside the
        /// prepare callback. Every attachment size is passed as 0.
        /// </summary>
        private void UpdateProperties()
        {
            id = record.ID;
            subject = record.Subject;
            date = record.Date;
            sender = new EmailAddress(record.Sender);
            toRecipients = new List<EmailAddress>();
            if (record.ToRecipients != null)
            {
                foreach (string address in record.ToRecipients)
                {
                    toRecipients.Add(new EmailAddress(address));
                }
            }
            ccRecipients = new List<EmailAddress>();
            if (record.CcRecipients != null)
            {
                foreach (string address in record.CcRecipients)
                {
                    ccRecipients.Add(new EmailAddress(address));
                }
            }
            attachments = new List<Attachment>();
            if (messageProperties.Attachments != null)
            {
                foreach (TRoAcsMessageAttachmentProperties att in messageProperties.Attachments)
                {
                    attachments.Add(new Attachment(att.Index, att.Filename, 0));
                }
            }
        }

        private void PrepareMessage()
        {
            // Captures the record so that a reply to an earlier LoadMail is dropped when another
            // mail has been loaded since, which keeps a late reply from overwriting newer data.
            TRoAcsQueryResultItem preparedRecord = record;
            ClientController.Instance.Client.MailDepotServiceAsync.PrepareMail(record.StorageGUID, record.ID, actionIdx,
                delegate(TRoAcsMessageProperties MessageProperties) {
                    if (!ReferenceEquals(preparedRecord, this.record))
                        return;
                    this.messageProperties = MessageProperties;
                    UpdateProperties();
                    OnMailLoaded();
                });
        }

        private int GetActionIndex(bool getEncrypted = false)
        {
            return GetActionIndex(record, getEncrypted);
        }

        private string GetBodyUrl()
        {
            // Produces {appliance}/Sessions/{session}/TransactionCache/{mail id}/{action index}
            // with the session ID URL-encoded, then appends body.html or body.txt.
            string url = string.Format("{0}/Sessions/{1}/TransactionCache/{2}/{3}",
                    ClientController.Instance.Client.ApplianceUrl, HttpUtility.UrlEncode(ClientController.Instance.Client.Session.SessionID), ID, actionIdx);
            // Reads messageProperties, so BodyUrl is usable only after MailLoaded has fired.
            if (messageProperties.HasHtmlPart)
            {
                url += "/body.html";
            }
            else
            {
                url += "/body.txt";
            }
            return url;
        }

        public void ExtractAttachment(Attachment attachment, OnExtractAttachmentHandler callback)
        {
            // Uses the action index chosen by LoadMail; the returned filename is URL-encoded into
            // a download link under the appliance URL and passed to the callback, which may be
            // null.
            ClientController.Instance.Client.MailDepotServiceAsync.ExtractAttachment(record.StorageGUID, record.ID, actionIdx, attachment.Index,
                delegate(string AttachmentFilename)
                {
                    string url = ClientController.Instance.Client.ApplianceUrl + "/download.php?file=" + HttpUtility.UrlEncode(AttachmentFilename);
                    if (callback != null)
                    {
                        callback(this, new ExtractAttachmentEventArgs(url));
                    }
                });
        }

        public void ExtractOriginalMail(bool getEncrypted, OnExtractOriginalMailHandler callback)
        {
            // Recomputes the index so that getEncrypted can request the other stored form than the
            // one being shown.
            int actionIdx = GetActionIndex(getEncrypted);

            ClientController.Instance.Client.MailDepotServiceAsync.ExtractOriginalMail(record.StorageGUID, record.ID, actionIdx,
                delegate(string MailFilename)
                {
                    string url = ClientController.Instance.Client.ApplianceUrl + "/rws/include/download.php?file=" + HttpUtility.UrlEncode(MailFilename);
                    if (callback != null)
                    {
                        callback(this, new ExtractOriginalMailEventArgs(url));
                    }
                });
        }

        /// <summary>
        /// Unencrypted mail always gets 1. For encrypted mail the indices swap by direction:
        /// incoming gives 1 normally and 2 with getEncrypted, while outgoing gives 2 normally and 1
        /// with getEncrypted. Any other direction keeps 1.
        /// </summary>
        private static int GetActionIndex(TRoAcsQueryResultItem record, bool getEncrypted = false)
        {
            int actionIdx = 1;
            if (record.Encryption != 0)
            {
                switch (record.Direction)
                {
                    case TRoAcsMessageDirection.Incoming:
                        if (getEncrypted)
                            actionIdx = 2;
                        else
                            actionIdx = 1;
                        break;
                    case TRoAcsMessageDirection.Outgoing:
                        if (getEncrypted)
                            actionIdx = 1;
                        else
                            actionIdx = 2;
                        break;
                }
            }
            return actionIdx;
        }

        /// <summary>
        /// Prepares the mail first and only in that reply asks the service to deliver the original
        /// to address; the callback, if given, receives a null sender and null args.
        /// </summary>
        public static void DeliverMail(TRoAcsQueryResultItem record, string address, EventHandler callback)
        {
            int actionIdx = GetActionIndex(record);
            ClientController.Instance.Client.MailDepotServiceAsync.PrepareMail(record.StorageGUID, record.ID, actionIdx,
                delegate(TRoAcsMessageProperties MessageProperties)
                {
                    ClientController.Instance.Client.MailDepotServiceAsync.DeliverOriginalMail(record.StorageGUID, record.ID, actionIdx, address,
                        delegate
                        {
                            if (callback != null)
                            {
                                callback(null, null);
                            }
                        });                        
                });
        }
    }
}
