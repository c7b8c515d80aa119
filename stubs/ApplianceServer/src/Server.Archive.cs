// Stands in for the mail appliance: FileTransfer uploads and MailDepot.ArchiveOutlookMessage (archiving mails from Outlook).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        /// <summary>
        /// One chunk of a file. Sequence 0 starts a new upload, which the appliance keeps under a name of
        /// its own (returned in FileName); the next chunks name it and come in order, up to FileSize bytes.
        /// </summary>
        [RemoteCall("FileTransfer", "UploadFile")]
        private void UploadFile(RemoteCall call)
        {
            string fileName = call.Request.ReadUtf8String("FileName") ?? "";
            long fileSize = call.Request.ReadInt64("FileSize");
            long sequence = call.Request.ReadInt64("Sequence");
            Binary chunkData = (Binary)call.Request.Read("ChunkData", typeof(Binary), StreamingFormat.Default);
            byte[] chunk = chunkData != null ? chunkData.ToArray() : new byte[0];

            UploadedFile file;
            if (sequence == 0)
            {
                file = new UploadedFile();
                file.FileName = "upload/" + Guid.NewGuid().ToString("N") + "/" + Path.GetFileName(fileName.Replace('\\', '/'));
                file.UserID = call.User.ID;
                file.FileSize = fileSize;
                Data.FileTransfer.Uploads.Add(file);
            }
            else
            {
                file = Data.FileTransfer.FindUpload(fileName, call.User.ID);
                if (file == null)
                {
                    throw new ServerException("Unknown upload " + fileName + ".");
                }
                if (sequence != file.NextSequence)
                {
                    throw new ServerException(string.Format("Chunk {0} of {1} arrived, {2} expected.", sequence, fileName, file.NextSequence));
                }
            }
            if (file.Length + chunk.Length > file.FileSize)
            {
                Data.FileTransfer.Uploads.Remove(file);
                throw new ServerException("More data than the announced size of " + file.FileName + ".");
            }
            file.Append(chunk);
            call.Response.WriteUtf8String("FileName", file.FileName);
        }

        /// <summary>
        /// Archives a mail uploaded from Outlook: the .msg and its RFC 822 form, both complete uploads of
        /// the user, are used up; the RFC form (sender, To, subject, date, size and its bytes) goes into
        /// the archive, whose transaction id is returned.
        /// </summary>
        [RemoteCall("MailDepot", "ArchiveOutlookMessage")]
        private void ArchiveOutlookMessage(RemoteCall call)
        {
            UploadedFile msg = CompleteUpload(call.Request.ReadUtf8String("MsgFilename"), call.User.ID);
            UploadedFile rfc = CompleteUpload(call.Request.ReadUtf8String("RfcFilename"), call.User.ID);
            byte[] eml = rfc.ToArray();
            MimeMessage message;
            try
            {
                message = MimeMessage.Load(new MemoryStream(eml));
            }
            catch (FormatException ex)
            {
                throw new ServerException("The RFC 822 file is no mail: " + ex.Message);
            }

            string sender = message.From.Mailboxes.Select(AddressText).FirstOrDefault() ?? "";
            string[] recipients = message.To.Mailboxes.Select(AddressText).ToArray();
            DateTime date = message.Date != DateTimeOffset.MinValue ? message.Date.LocalDateTime : DateTime.Now;
            ArchivedMail mail = Data.MailDepot.Add(sender, recipients, message.Subject ?? "", date, eml.Length, eml,
                Data.Core.LocalRecipients.Select(r => r.EmailAddress));

            // The mail comes from the user's mailbox: when it names none of the user's addresses, the
            // user's primary address is kept as its envelope (Bcc) recipient, so the user's archive holds it.
            HashSet<string> own = new HashSet<string>(Data.Core.RecipientsOf(call.User.ID).Select(r => r.EmailAddress), StringComparer.OrdinalIgnoreCase);
            if (!mail.Participants().Any(own.Contains) && !string.IsNullOrEmpty(call.User.PrimaryAddress))
            {
                mail.Bcc.Add(call.User.PrimaryAddress);
            }

            Data.FileTransfer.Uploads.Remove(msg);
            Data.FileTransfer.Uploads.Remove(rfc);
            call.Response.WriteUtf8String("TransactionID", mail.ID);
        }

        private UploadedFile CompleteUpload(string fileName, long userID)
        {
            UploadedFile file = Data.FileTransfer.FindUpload(fileName ?? "", userID);
            if (file == null || !file.IsComplete)
            {
                throw new ServerException("The file " + fileName + " was not uploaded completely.");
            }
            return file;
        }

        /// <summary>"Name &lt;address&gt;", or the bare address when it has no name.</summary>
        private static string AddressText(MailboxAddress mailbox)
        {
            return string.IsNullOrEmpty(mailbox.Name) ? mailbox.Address : mailbox.Name + " <" + mailbox.Address + ">";
        }
    }
}
