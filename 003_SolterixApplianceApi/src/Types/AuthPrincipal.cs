/*
 * Names a principal by an ID string plus its AuthPrincipalType.
 */
namespace Solterix.Appliance.Api.Types
{
    public class AuthPrincipal
    {
        public string PrincipalId { get; set; }

        public AuthPrincipalType PrincipalType { get; set; }
    }
}
