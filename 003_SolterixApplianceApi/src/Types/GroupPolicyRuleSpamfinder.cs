/*
 * Spam queue policy section: a State plus flags disabling the queue, preview, attachments in
 * preview, profile choice and message deletion.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleSpamfinder
    {
        public GroupPolicyRuleState State { get; set; }
        public bool DisableSpamQueue { get; set; }
        public bool DisablePreview { get; set; }
        public bool DisableAttachmentsInPreview { get; set; }
        public bool DisableProfileSelection { get; set; }
        public bool DisableDeletingMessages { get; set; }
    }
}
