/*
 * Pairs an account ID and type with an integer rights mask; CategoryControllerAccount extends it.
 */
namespace Solterix.Appliance.Api.Types
{
    public class AccessControlEntry
    {
        public long AccountId { get; set; }

        public AuthPrincipal AccountType { get; set; }

        public int RightsMask { get; set; }
    }
}
