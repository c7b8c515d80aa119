/*
 * Loads archived mail from the appliance for a mail viewer and builds URLs for downloading its
 * body, attachments and original message. MailDepotMailController offers two routes.
 * GetMessageAsync turns a query record into a self-contained MailViewerMessage from a metadata
 * call and a body call. LoadMail keeps the record, picks an action index, raises StartLoadingMail,
 * asks the appliance to prepare the mail, copies the record and prepared properties into its own
 * fields and raises MailLoaded. BodyUrl, Attachments, ExtractAttachment and ExtractOriginalMail
 * read the state LoadMail leaves behind, so they belong after MailLoaded. GetActionIndex, shared
 * by both routes and by DeliverMail, chooses which stored version of a message each call
 * addresses.
 */
using Solterix.Appliance.Api.Types;
using CalroRia.MailViewer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace CalroRia
{
    /// <summary>
    /// Carries the download URL of an extracted original message to event subscribers.
    /// </summary>
    public class ExtractOriginalMailEventArgs : EventArgs
    {
        public ExtractOriginalMailEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }

    public class ExtractAttachmentEventArgs : EventArgs
    {
        public ExtractAttachmentEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }

    public class MailDepotMailController : IMailController
    {
        /// <summary>
        /// Record and prepared properties of the mail last passed to LoadMail; both are replaced on
        /// every load.
        /// </summary>
        AcsQueryResultItem record;
        AcsMessageProperties messageProperties;
        /// <summary>
        /// Action index used by LoadMail, the body URL and attachment extraction.
        /// ExtractOriginalMail computes its own index and leaves this one alone.
        /// </summary>
        private int actionIdx;
        private List<EmailAddress> toRecipients;
        private List<EmailAddress> ccRecipients;
        private List<Attachment> attachments;

        public string ID { get; private set; }

        /// <summary>
        /// Subject of the mail message
        /// </summary>
        public string Subject { get; private set; }

        /// <summary>
        /// Date of the mail message
        /// </summary>
        public DateTime Date { get; private set; }

        /// <summary>
        /// Sender address
        /// </summary>
        public EmailAddress Sender { get; private set; }

        /// <summary>
        /// Receipient addresses
        /// </summary>
        public EmailAddress[] ToRecipients
        {
            get
            {
                if (toRecipients != null)
                {
                    // Hands out a fresh array on each read so callers cannot change the stored
                    // list; null until the first load has finished.
                    return toRecipients.ToArray();
                }
                return null;
            }
        }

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

        /// <summary>
        /// Attachments list
        /// </summary>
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

        /// <summary>
        /// Body download URL ( optional )
        /// </summary>
        public string BodyUrl
        {
            get
            {
                return GetBodyUrl();
            }
        }

        /// <summary>
        /// ( optional )
        /// </summary>
        public bool CanExtractAttachment
        {
            get
            {
                // Attachment extraction is offered whatever the loaded message contains.
                return true;
            }
        }

        /// <summary>
        /// Mail loading started.
        /// </summary>
        public event EventHandler StartLoadingMail;

        /// <summary>
        /// Raises the StartLoadingMail event.
        /// </summary>
        private void OnStartLoadingMail()
        {
            StartLoadingMail?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Mail loaded and ready to display.
        /// </summary>
        public event EventHandler MailLoaded;

        /// <summary>
        /// Raises the MailLoaded event.
        /// </summary>
        private void OnMailLoaded()
        {
            MailLoaded?.Invoke(this, new EventArgs());
        }

        public async Task<MailViewerMessage> GetMessageAsync(AcsQueryResultItem record)
        {
            MailViewerMessage message = new MailViewerMessage();

            // Uses the record passed in rather than the loaded one, so this method works without
            // LoadMail and changes no instance state.
            int actionIdx = GetActionIndex(record);

            var metadata = await App.Instance.Client.GetMessageMetadataAsync(record.StorageGUID, record.Id, actionIdx);

            message.StorageId = record.StorageGUID;
            message.TransactionId = record.Id;
            message.ActionIdx = actionIdx;
            message.MessageType = MessageType.MailDepot;

            message.Date = metadata.Metadata.Date.DateTime;
            message.Sender = metadata.Metadata.Sender;
            message.Subject = metadata.Metadata.Subject;

            message.To = metadata.Metadata.Recipients.ToList();
            message.Cc = metadata.Metadata.CcRecipients.ToList();

            message.IsHtmlBody = metadata.Metadata.HasHtmlBody;

            if(metadata.Metadata.Attachments != null)
            {
                foreach(Solterix.Appliance.Api.Types.Attachment internalPart in metadata.Metadata.Attachments )
                {
                    MailViewerAttachment attachment = new MailViewerAttachment() {
                        Id = internalPart.Id,
                        FileName = internalPart.Filename,
                        Size = internalPart.Size
                    };

                    // Parts are sorted by id prefix. Ids starting with "Att" become attachments
                    // and ids starting with "Res" become embedded resources. Any other part is
                    // left out of the message.
                    if (internalPart.Id.StartsWith("Att"))
                    {
                        message.Attachments.Add(attachment);
                    } else if (internalPart.Id.StartsWith("Res")){
                        message.EmbeddedResources.Add(attachment);
                    }
                }
            }

            
            // The body is fetched in a second request after the metadata, using the same storage,
            // transaction and action index.
            var body = await App.Instance.Client.GetMessageBodyAsync(record.StorageGUID, record.Id, actionIdx);

            message.Body = body.Body;
            
            return message;
        }

        /// <summary>
        /// Loads a mail message from a query result record.
        /// </summary>
        public async void LoadMail(AcsQueryResultItem record)
        {
            this.record = record;

            // Cleared so that no prepared data from the previous mail survives while the new one
            // loads.
            messageProperties = null;

            // Always starts from the unencrypted view of the record; the static GetActionIndex
            // shows how direction decides the index.
            actionIdx = GetActionIndex(false);

            // Callers cannot await this async void method, so StartLoadingMail and MailLoaded are
            // how they learn that the load began and finished.
            OnStartLoadingMail();

            await PrepareMessage();

        }

        private void UpdateProperties()
        {
            ID = record.Id;

            Subject = record.Subject;
            Date = record.Date;

            Sender = new EmailAddress(record.Sender);

            toRecipients = new List<EmailAddress>();

            if(record.ToRecipients != null)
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

            // Attachments come from the prepared properties, not the record, and are keyed by
            // their index for ExtractAttachment.
            if (messageProperties.Attachments != null)
            {
                foreach (AcsMessageAttachmentProperties att in messageProperties.Attachments)
                {
                    attachments.Add(new Attachment(att.Index, att.Filename, 0));
                }
            }
        }

        /// <summary>
        /// Order matters here. The properties must be stored before UpdateProperties reads them,
        /// and MailLoaded fires only once every property is filled.
        /// </summary>
        private async Task PrepareMessage()
        {
             var props = await App.Instance.Client.PrepareMailAsync(record.StorageGUID, record.Id, actionIdx);
             
            messageProperties = props;
            UpdateProperties();
            OnMailLoaded();
        }

        /// <summary>
        /// Action index for mail sending mode
        /// </summary>
        private int GetActionIndex(bool getEncrypted = false)
        {
            return GetActionIndex(record, getEncrypted);
        }
        private string GetBodyUrl()
        {
            // Example: ID "42" with action index 2 and an HTML part yields
            // {ApplianceUrl}/Sessions/{encoded session id}/TransactionCache/42/2/body.html.
            // Without an HTML part the suffix is body.txt.
            string bodyUrl = $"{App.Instance.ApplianceUrl}/Sessions/"
                + $"{HttpUtility.UrlEncode(App.Instance.RoSessionId)}/TransactionCache/{ID}/{actionIdx}";

            if (messageProperties.HasHtmlPart)
            {
                return bodyUrl + "/body.html";
            }
            else
            {
                return bodyUrl + "/body.txt";
            }
        }


        /// <summary>
        /// Attempts to extract a file attachment.
        /// </summary>
        public async Task<string> ExtractAttachment(Attachment attachment)
        {
            // Asks the appliance to extract the part by its index within the prepared mail, then
            // turns the returned file name into a URL-encoded download link.
            var response = await App.Instance.Client.ExtractAttachmentAsync(
                record.StorageGUID,
                record.Id,
                actionIdx,
                attachment.Index);

            return App.Instance.ApplianceUrl
                + "/download.php?file="
                + HttpUtility.UrlEncode(response.AttachmentFilename);
        }

        /// <summary>
        ///  Optional 
        /// </summary>
        public async Task<string> ExtractOriginalMail(bool getEncrypted)
        {
            // This local index shadows the field, so asking for the encrypted version here does
            // not change what BodyUrl or ExtractAttachment address.
            int actionIdx = GetActionIndex(getEncrypted);

            var response = await App.Instance.Client.ExtractOriginalMailAsync(
                record.StorageGUID,
                record.Id,
                actionIdx);

            return App.Instance.ApplianceUrl
                + "/rws/include/download.php?file="
                + HttpUtility.UrlEncode(response.MailFilename);
        }

        public string GetBodyView()
        {
            // Returns null in every case.
            return null;
        }

        /// <summary>
        /// Picks the stored version of a record, which is index 1 unless the record is encrypted.
        /// For an encrypted inbound mail, getEncrypted selects 2 and otherwise 1. For outbound mail
        /// the two are reversed, so an encrypted outgoing record asked for in its plain form gives
        /// 2. Any other direction keeps 1.
        /// </summary>
        public static int GetActionIndex(AcsQueryResultItem record, bool getEncrypted = false)
        {
            int idx = 1;


            if (record.Encryption != 0)
            {
                switch (record.Direction)
                {
                    case (long) AcsMessageDirection.In:

                        if (getEncrypted)
                        {
                            idx = 2;
                        }
                        else
                        {
                            idx = 1;
                        }
                        break;

                    case (long) AcsMessageDirection.Out:

                        if (getEncrypted)
                        {
                            idx = 1;
                        }
                        else
                        {
                            idx = 2;
                        }
                        break;
                }
            }

            return idx;
        }

        /// <summary>
        /// Delivers the original message to the given address. The mail is prepared on the
        /// appliance first, and both calls use the unencrypted-view index.
        /// </summary>
        public static async Task DeliverMail(AcsQueryResultItem record, string address)
        {
            int actionIdx = GetActionIndex(record);

            await App.Instance.Client.PrepareMailAsync(
                record.StorageGUID,
                record.Id,
                actionIdx);

            await App.Instance.Client.DeliverOriginalMailAsync(
                record.StorageGUID,
                record.Id,
                actionIdx,
                address);
        }
    }
}
