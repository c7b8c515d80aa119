/*
 * General policy section: a State plus switches that turn off deputies, the out-queue, profile
 * settings and address changes.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleCommon
    {
        public GroupPolicyRuleState State { get; set; }
        public bool DisableDeputies { get; set; }
        public bool DisableOutQueue { get; set; }
        public bool DisableUserProfileSettings { get; set; }
        public bool DisableUserAddressChanges { get; set; }
    }
}
