namespace Solterix.Appliance.Api.Types
{
	/// <summary>
	/// Vote states that VoteSuggestion sends as its int; they are CategoryIdState values.
	/// </summary>
	public static class VoteType
	{
		public const int ACCEPT = (int)CategoryIdState.csAccepted;
		public const int REJECT = (int)CategoryIdState.csRejected;
	}
}
