/*
 * Names the kind of principal being authorized: user, group or address.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
	public enum AuthPrincipalType
	{
		ptUser,
		ptGroup,
		ptAddress
	}
}
