/*
 * Holds one sender-address list entry with an expiry time, a numeric action and the owning user's
 * id.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
	public class AddressListEntry
	{
		public long Id { get; set; }
		public string SenderAddress { get; set; }
		public DateTime ValidTo { get; set; }
		public int Action { get; set; }
		public long UserId { get; set; }
		public string Description { get; set; }
	}
}
