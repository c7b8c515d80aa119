using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
	/// <summary>
	/// Implicit values run from 0 upward in declared order. Insert new members at the end only.
	/// </summary>
	public enum CategoryIdState
	{
		csManual,

		csSuggested,
		csAccepted,
		csRejected,
		csAwaitingVotes,
		csConflict,
		csAllAcepted,
		csAllRejected,
		csIgnore
	}
}
