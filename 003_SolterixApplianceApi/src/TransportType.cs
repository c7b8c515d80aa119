/*
 * Names a mail transport or All; SMTP is an alias of Smtp (0).
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api
{
	public enum TransportType
	{
		Smtp,
		Pop3,
		All,
		SMTP = Smtp
	}
}
