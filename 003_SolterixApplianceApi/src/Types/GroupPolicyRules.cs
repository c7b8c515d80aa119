/*
 * Gathers the seven policy sections a GroupPolicy holds; each section type carries its own
 * GroupPolicyRuleState, so every section has a state of its own beside its switches.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRules
    {
        public GroupPolicyRuleCommon CommonRules { get; set; }
        public GroupPolicyRuleSpamfinder SpamfinderRules { get; set; }
        public GroupPolicyRuleSpamfinderFilterLists SpamfinderFilterListsRules { get; set; }
        public GroupPolicyRuleMailDepot MailDepotRules { get; set; }
        public GroupPolicyRuleMailSealer MailSealerRules { get; set; }
        public GroupPolicyRuleDeputyGroups DeputyGroupsRules { get; set; }
        public GroupPolicyRuleOutlookAddIn OutlookAddInRules { get; set; }
    }
}
