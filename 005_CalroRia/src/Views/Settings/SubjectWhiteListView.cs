namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's subject whitelist.
    /// </summary>
    public class SubjectWhiteListView : FilterListView
    {
        public SubjectWhiteListView() : base(FilterListEntryType.SubjectWhitelist)
        {
        }
    }
}
