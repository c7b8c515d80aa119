namespace Solterix.Appliance.Api.Types
{
	/// <summary>
	/// Values of AcsQueryResultItem.Direction, the same as the other API's TRoAcsMessageDirection.
	/// </summary>
	public enum AcsMessageDirection
	{
		In = 1,
		Out = 2
	}
}
