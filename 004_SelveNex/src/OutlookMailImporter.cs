namespace SelveNex
{
    using log4net;
    using System;
    using System.IO;
    using System.Reflection;
    using Microsoft.Office.Interop.Outlook;
    using RemObjects.SDK.Types;
    using Solterix.Api;

    /// <summary>
    /// Archives one Outlook mail on the appliance: the mail is saved as an Outlook message file
    /// and as its RFC 822 form, both files are uploaded in chunks through the file transfer
    /// service, and MailDepot.ArchiveOutlookMessage archives them. State and ResultMessage hold
    /// the outcome of the last ImportMail until Reset. The size limit is the caller's
    /// (ArchivingForm checks it before the import); the upload itself takes any size.
    /// </summary>
    public class OutlookMailImporter
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Bytes sent per UploadFile call; Sequence numbers the chunks from 0.
        /// </summary>
        private const int UploadChunkSize = 256 * 1024;

        /// <summary>
        /// The first failure the service wrappers reported while the current import ran (they
        /// route errors to ClientController.OnException instead of throwing).
        /// </summary>
        private string serviceError;

        public OutlookMailImporter()
        {
            this.Reset();
        }

        public ArchiveState State { get; private set; }

        public string ResultMessage { get; private set; }

        /// <summary>
        /// The appliance's transaction ID of the last archived mail, empty when none.
        /// </summary>
        public string TransactionID { get; private set; }

        public void Reset()
        {
            this.State = ArchiveState.Pending;
            this.ResultMessage = string.Empty;
            this.TransactionID = string.Empty;
            this.serviceError = null;
        }

        public void ImportMail(MailItem mail)
        {
            if (mail == null)
            {
                throw new ArgumentNullException("mail");
            }

            SolterixClient client = ClientController.Instance.Client;
            string tempDir = Path.Combine(Path.GetTempPath(), "SelveNex_" + Guid.NewGuid().ToString("N"));
            string baseName = "outlook_" + Guid.NewGuid().ToString("N");

            this.serviceError = null;
            ClientController.Instance.OnException += this.OnServiceException;
            try
            {
                Directory.CreateDirectory(tempDir);
                string msgFile = Path.Combine(tempDir, baseName + ".msg");
                string rfcFile = Path.Combine(tempDir, baseName + ".eml");
                mail.SaveAs(msgFile, OlSaveAsType.olMSG);
                mail.SaveAs(rfcFile, OlSaveAsType.olRFC822);

                string remoteMsgFile = this.Upload(client, msgFile, baseName + ".msg");
                string remoteRfcFile = remoteMsgFile == null ? null : this.Upload(client, rfcFile, baseName + ".eml");
                if (remoteMsgFile == null || remoteRfcFile == null)
                {
                    this.SetResult(ArchiveState.Error, "Upload failed: " + this.serviceError);
                    return;
                }

                string transactionID;
                client.MailDepotService.ArchiveOutlookMessage(remoteMsgFile, remoteRfcFile, out transactionID);
                if (this.serviceError != null)
                {
                    this.SetResult(ArchiveState.Error, this.serviceError);
                }
                else if (string.IsNullOrEmpty(transactionID))
                {
                    this.SetResult(ArchiveState.Error, "The appliance did not archive the message.");
                }
                else
                {
                    this.TransactionID = transactionID;
                    this.SetResult(ArchiveState.OK, MultiLang.ml.ml_string(62, "OK"));
                }
            }
            finally
            {
                ClientController.Instance.OnException -= this.OnServiceException;
                try
                {
                    if (Directory.Exists(tempDir))
                    {
                        Directory.Delete(tempDir, true);
                    }
                }
                catch (System.Exception exc)
                {
                    log.Warn("Temporary files not removed: " + tempDir, exc);
                }
            }
        }

        /// <summary>
        /// Sends the file in chunks and returns the name the appliance keeps it under (the service
        /// may change it with the first chunk), or null when a chunk failed.
        /// </summary>
        private string Upload(SolterixClient client, string localFile, string remoteName)
        {
            string fileName = remoteName;
            using (FileStream stream = File.OpenRead(localFile))
            {
                long fileSize = stream.Length;
                byte[] buffer = new byte[UploadChunkSize];
                long sequence = 0;
                do
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    byte[] chunk = new byte[read];
                    Array.Copy(buffer, chunk, read);
                    client.FileTransferService.UploadFile(ref fileName, fileSize, sequence, new Binary(chunk));
                    if (this.serviceError != null)
                    {
                        return null;
                    }
                    sequence++;
                }
                while (stream.Position < fileSize);
            }
            return fileName;
        }

        private void SetResult(ArchiveState state, string message)
        {
            this.State = state;
            this.ResultMessage = message;
        }

        private void OnServiceException(object sender, ExceptionEventArgs e)
        {
            if (this.serviceError == null && (e.Service == "FileTransfer" || e.Service == "MailDepot"))
            {
                this.serviceError = e.Exception.Message;
            }
        }
    }
}
