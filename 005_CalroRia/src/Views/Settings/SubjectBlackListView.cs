namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's subject blacklist.
    /// </summary>
    public class SubjectBlackListView : AddressBlackListView
    {
        public SubjectBlackListView() : base(FilterListEntryType.SubjectBlacklist)
        {
        }
    }
}
