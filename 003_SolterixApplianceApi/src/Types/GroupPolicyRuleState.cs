using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
	/// <summary>
	/// Unconfigured is 0, so a default-initialized value reads as not yet configured.
	/// </summary>
	public enum GroupPolicyRuleState
	{
		/// <summary>
		/// Für das Attribut ist noch kein Wert vorhanden.
		/// </summary>
		Unconfigured,

		/// <summary>
		/// Die Einstellung ist vorhanden, aber deaktiviert.
		/// </summary>
		Disabled,

		/// <summary>
		/// Die Einstellung ist vorhanden und aktiviert.
		/// </summary>
		Enabled
	}
}
