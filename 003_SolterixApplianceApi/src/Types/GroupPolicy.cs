/*
 * Binds one set of GroupPolicyRules to users, either to all of them through ApplyToAllUsers or
 * through lists of group IDs to apply and reject.
 */
using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicy
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public GroupPolicyRules PolicyRules { get; set; }
        public bool ApplyToAllUsers { get; set; }
        public List<long> ApplyGroups { get; set; }
        public List<long> RejectGroups { get; set; }
    }
}
