/*
 * Add-in policy section: a State, an archiving switch and an integer size limit.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleOutlookAddIn
    {
        public GroupPolicyRuleState State { get; set; }
        public bool DisableMessageArchiving { get; set; }

        public int MaxMessageSize { get; set; }
    }
}
