/*
 * Describes one attachment in AcsMessageProperties.Attachments: its position in Index, an Id, and
 * MIME-style values such as type, encoding, content ID, filename and disposition.
 */
namespace Solterix.Appliance.Api.Types
{
    public class AcsMessageAttachmentProperties
    {
        public int Index { get; set; }
        public string Id { get; set; }
        public string MimeType { get; set; }
        public string Encoding { get; set; }
        public string ContentId { get; set; }
        public string Description { get; set; }
        public string Filename { get; set; }
        public string Disposition { get; set; }
    }
}
