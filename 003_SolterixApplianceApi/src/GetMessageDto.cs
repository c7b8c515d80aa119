/*
 * Request types for stored maildepot messages, plus the EML import. Every message route puts
 * StorageId, TransactionId and ActionIdx in its path, so all three must be set. Raw, attachment
 * and view return bytes. Body, header and metadata wrap their results.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    /// <summary>
    /// With StorageId "s1", TransactionId "t9" and ActionIdx 0, the path becomes
    /// /maildepot/message/s1/t9/0/raw.
    /// </summary>
    [Route("/maildepot/message/{StorageId}/{TransactionId}/{ActionIdx}/raw")]
    public class GetMessageRequest : IGet, IReturn<byte[]>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
    }

    [Route("/maildepot/message/{StorageId}/{TransactionId}/{ActionIdx}/attachment/{AttachmentId}")]
    public class GetMessageAttachmentRequest : IGet, IReturn<byte[]>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
        public string AttachmentId { get; set; }
    }

    [Route("/maildepot/message/{StorageId}/{TransactionId}/{ActionIdx}/body")]
    public class GetMessageBodyRequest : IGet, IReturn<GetMessageBodyResponse>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
    }
    public class GetMessageBodyResponse
    {
        public string Body { get; set; }
    }

    [Route("/maildepot/message/{StorageId}/{TransactionId}/{ActionIdx}/header")]
    public class GetMessageHeaderRequest : IGet, IReturn<GetMessageHeaderResponse>
    {
        /// <summary>
        /// The property order differs from the other requests. Path binding goes by name, so the
        /// order has no effect.
        /// </summary>
        public string TransactionId { get; set; }
        public string StorageId { get; set; }
        public int ActionIdx { get; set; }
    }

    public class GetMessageHeaderResponse
    {
        public List<string> Fields { get; set; }
    }


    [Route("/maildepot/message/{StorageId}/{TransactionId}/{ActionIdx}/metadata")]
    public class GetMessageMetadataRequest : IGet, IReturn<GetMessageMetadataResponse>
    {
        public string TransactionId { get; set; }
        public string StorageId { get; set; }
        public int ActionIdx { get; set; }
    }

    public class GetMessageMetadataResponse
    {

        public Types.MessageMetadata Metadata { get; set; }
    }

    /// <summary>
    /// Unlike the mail-queue view request, this one carries no link or external-content flags.
    /// </summary>
    [Route("/maildepot/message/{StorageId}/{TransactionId}/{ActionIdx}/view")]
    public class GetMessageViewRequest : IGet, IReturn<byte[]>
    {
        public string StorageId { get; set; }
        public string TransactionId { get; set; }
        public int ActionIdx { get; set; }
    }

    /// <summary>
    /// POSTs to /archive/eml with an access list and a source id. The response reports the new
    /// TransactionId and the maildepot policy name that was applied.
    /// </summary>
    [Route("/archive/eml")]
    public class ImportInternetMail_V2Request : IPost, IReturn<ImportInternetMail_V2Response>
    {
        public List<string> ACL { get; set; }
        public int SourceId { get; set; }
    }

    public class ImportInternetMail_V2Response
    {
        public string TransactionId { get; set; }
        public string MailDepotPolicyName { get; set; }
    }
}
