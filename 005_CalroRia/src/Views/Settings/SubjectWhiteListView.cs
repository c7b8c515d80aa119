namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's subject whitelist.
    /// </summary>
    public class SubjectWhiteListView : AddressBlackListView
    {
        public SubjectWhiteListView() : base(FilterListEntryType.SubjectWhitelist)
        {
        }
    }
}
