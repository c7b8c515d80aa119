/*
 * Lists category-id states 0 to 8; Disregard and the upper-case members are aliases reusing those
 * values.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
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
		csIgnore,
		Disregard = csIgnore,
		/// <summary>
		/// Equals 1, the value of csSuggested.
		/// </summary>
		CATEGORY_ID_UNCLEAR = csSuggested,
		CATEGORY_ID_BLOCKING_VOTE_CONFLICT = csConflict,
		CATEGORY_ID_BLOCKING_VOTE_PENDING = csAwaitingVotes
	}
}
