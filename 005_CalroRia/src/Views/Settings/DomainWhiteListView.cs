namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's domain whitelist.
    /// </summary>
    public class DomainWhiteListView : AddressBlackListView
    {
        public DomainWhiteListView() : base(FilterListEntryType.DomainWhitelist)
        {
        }
    }
}
