/*
 * Defines the read-only view of one loaded mail that both MailDepotMailController and
 * SpamMailController implement. It also declares the callback delegates through which their
 * asynchronous extract calls report back.
 */
using System;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;

namespace Solterix.Api.Controller
{
    public interface IMailController
    {
        String ID { get; }

        String Subject { get; }

        DateTime Date { get; }

        EmailAddress Sender { get; }

        EmailAddress[] ToRecipients { get; }

        EmailAddress[] CcRecipients { get; }

        Attachment[] Attachments { get; }

        String BodyUrl { get; }

        /// <summary>
        /// Check this before calling ExtractAttachment, because SpamMailController returns false
        /// here and throws from that method.
        /// </summary>
        bool CanExtractAttachment { get; }

        event EventHandler StartLoadingMail;

        event EventHandler MailLoaded;

        void ExtractAttachment(Attachment attachment, OnExtractAttachmentHandler callback);
    }

    public delegate void OnExtractAttachmentHandler(object sender, ExtractAttachmentEventArgs e);
    public delegate void OnExtractOriginalMailHandler(object sender, ExtractOriginalMailEventArgs e);
}
