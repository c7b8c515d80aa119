/*
 * Identifies message queues numbered 0 to 4; All equals SpamAndCissQueue (100), and Spam and Ciss
 * reuse existing values.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api
{
    public enum QueueType
	{
		InQueue,
		OutQueue,
		CissQueue,
		SpamQueue,
		VirusQueue,
		SpamAndCissQueue = 100,
		All = SpamAndCissQueue,
		Spam = SpamQueue,
		Ciss = CissQueue
	}
}
