namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's domain blacklist.
    /// </summary>
    public class DomainBlackListView : AddressBlackListView
    {
        public DomainBlackListView() : base(FilterListEntryType.DomainBlacklist)
        {
        }
    }
}
