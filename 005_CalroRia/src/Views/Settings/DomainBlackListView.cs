namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's domain blacklist.
    /// </summary>
    public class DomainBlackListView : FilterListView
    {
        public DomainBlackListView() : base(FilterListEntryType.DomainBlacklist)
        {
        }
    }
}
