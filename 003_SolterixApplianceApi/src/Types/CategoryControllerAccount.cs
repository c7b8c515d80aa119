/*
 * An AccessControlEntry extended with an integer ControllerId.
 */
namespace Solterix.Appliance.Api.Types
{
    /// <summary>Wrapper for controlling accounts.</summary>
    public class CategoryControllerAccount : AccessControlEntry
    {
        public int ControllerId { get; set; }
    }
}
