using System.Collections.Generic;

namespace Solterix.Appliance.Api.Types
{
    /// <summary>
    /// A named deputy group with its deputy addresses as strings; GroupPolicyRuleDeputyGroups lists
    /// these.
    /// </summary>
    public class DeputyGroup
    {
        public string Name { get; set; }
        public List<string> DeputyAdresses { get; set; }
    }
}
