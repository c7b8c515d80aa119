/*
 * Names the field a queue query matches, with no Default alias.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api
{
	public enum QueueQueryType
	{
		All,
		Sender,
		Recipient,
		Subject
	}
}
