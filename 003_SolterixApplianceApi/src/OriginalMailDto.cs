/*
 * Types for audit-session end and for extracting an attachment or original mail out of the
 * maildepot. Each extraction returns the file name of the result.
 */
using ServiceStack;

namespace Solterix.Appliance.Api
{
    /// <summary>
    /// Carries no IGet marker. The route attribute alone limits it to GET.
    /// </summary>
    [Route("/auditsessions/end", "GET")]
    public class EndAuditSessionRequest : IReturnVoid
    { 
    }
   
    [Route("/maildepot/extract-attachment")]
    public class ExtractAttachmentRequest : IPost, IReturn<ExtractAttachmentResponse>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
        /// <summary>
        /// Picks the attachment by integer index, whereas the message routes use a string
        /// AttachmentId.
        /// </summary>
        public int AttachmentIdx { get; set; }
    }

    public class ExtractAttachmentResponse
    {
        public string AttachmentFilename { get; set; }
    }

    [Route("/maildepot/extract-original-mail")]
    public class ExtractOriginalMailRequest : IPost, IReturn<ExtractOriginalMailResponse>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
    }

    public class ExtractOriginalMailResponse
    {
        public string MailFilename { get; set; }
    }
}
