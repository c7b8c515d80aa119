/*
 * Mail depot policy section: a State plus flags that turn off the depot, its preview, attachments
 * in preview, and saving.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleMailDepot
    {
        public GroupPolicyRuleState State { get; set; }
        public bool DisableMailDepot { get; set; }
        public bool DisablePreview { get; set; }
        public bool DisableAttachmentsInPreview { get; set; }
        public bool DisableSaveMessage { get; set; }
    }
}
