/*
 * Mail sealer policy section: a State and the DisableMailSealerLight switch.
 */
namespace Solterix.Appliance.Api.Types
{
    public class GroupPolicyRuleMailSealer
    {
        public GroupPolicyRuleState State { get; set; }
        public bool DisableMailSealerLight { get; set; }
    }
}
