/*
 * Request types for reading one mail-queue message by QueueId. Each route fills its {QueueId}
 * placeholder from the property of the same name. Raw, attachment and view return bytes. Body,
 * header and metadata return small wrapper responses.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Solterix.Appliance.Api
{
    [Route("/mailqueue/message/{QueueId}/raw")]
    public class GetMailQueueMessageRequest : IGet, IReturn<byte[]>
    {
        public string QueueId { get; set; }
    }

    /// <summary>
    /// Both path placeholders come from properties, so a value containing a slash would change the
    /// path.
    /// </summary>
    [Route("/mailqueue/message/{QueueId}/attachment/{AttachmentId}", "GET")]
    public class GetMailQueueMessageAttachmentRequest : IGet, IReturn<byte[]>
    {
        public string QueueId { get; set; }
        public string AttachmentId { get; set; }
    }

    [Route("/mailqueue/message/{QueueId}/body")]
    public class GetMailQueueMessageBodyRequest : IGet, IReturn<GetMailQueueMessageBodyResponse>
    {
        public string QueueId { get; set; }
    }
    public class GetMailQueueMessageBodyResponse
    {
        public string Body { get; set; }
    }

    [Route("/mailqueue/message/{QueueId}/header")]
    public class GetMailQueueMessageHeaderRequest : IGet, IReturn<GetMailQueueMessageHeaderResponse>
    {
        public string QueueId { get; set; }
    }

    /// <summary>
    /// Each header field is one string in the list.
    /// </summary>
    public class GetMailQueueMessageHeaderResponse
    {
        public List<string> Fields { get; set; }
    }

    [Route("/mailqueue/message/{QueueId}/metadata")]
    public class GetMailQueueMessageMetadataRequest : IGet, IReturn<GetMailQueueMessageMetadataResponse>
    {
        public string QueueId { get; set; }
    }

    public class GetMailQueueMessageMetadataResponse
    {

        public Types.MessageMetadata Metadata { get; set; }
    }

    /// <summary>
    /// DisableLinks and RemoveExternalContent are not in the path. On a GET, ServiceStack sends
    /// them as query-string parameters.
    /// </summary>
    [Route("/mailqueue/message/{QueueId}/view", "GET")]
    public class GetMailQueueMessageViewRequest : IGet, IReturn<byte[]>
    {
        public string QueueId { get; set; }

        public bool DisableLinks { get; set; }

        public bool RemoveExternalContent { get; set; }
    }

}
