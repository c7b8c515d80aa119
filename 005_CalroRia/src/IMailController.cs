using System;
using System.Threading.Tasks;

namespace CalroRia
{
    /// <summary>
    /// A mail as a mail view shows it (this version's MailDepotMailController): it raises
    /// StartLoadingMail and MailLoaded around loading, and the other members are read after
    /// MailLoaded.
    /// </summary>
    public interface IMailController
    {
        event EventHandler StartLoadingMail;

        event EventHandler MailLoaded;

        string Subject { get; }

        /// <summary>
        /// URL the body is shown from when GetBodyView returns null.
        /// </summary>
        string BodyUrl { get; }

        bool CanExtractAttachment { get; }

        /// <summary>
        /// The body's HTML to show directly, or null to show BodyUrl.
        /// </summary>
        string GetBodyView();

        /// <summary>
        /// Prepares the attachment on the appliance and returns its download URL.
        /// </summary>
        Task<string> ExtractAttachment(Attachment attachment);
    }
}
