/*
 * Policy section holding a State and the deputy groups it supplies.
 */
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleDeputyGroups
    {
        public GroupPolicyRuleState State { get; set; }
        public List<DeputyGroup> DeputyGroups { get; set; }
    }
}
