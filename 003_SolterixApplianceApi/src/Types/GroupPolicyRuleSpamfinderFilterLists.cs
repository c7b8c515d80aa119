/*
 * Filter list policy section: a State plus six Disable flags, one for each list named AWL, ABL,
 * DWL, DBL, SWL and SBL.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleSpamfinderFilterLists
    {
        public GroupPolicyRuleState State { get; set; }
        public bool DisableAWL { get; set; }
        public bool DisableABL { get; set; }
        public bool DisableDWL { get; set; }
        public bool DisableDBL { get; set; }
        public bool DisableSWL { get; set; }
        public bool DisableSBL { get; set; }
    }
}
