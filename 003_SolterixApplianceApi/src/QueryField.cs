/*
 * Names the message field a query matches; Default equals All (0).
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api
{
	public enum QueryField
	{
		All,
		Sender,
		Recipient,
		Subject,
		Default = All
	}
}
