namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's address whitelist.
    /// </summary>
    public class AddressWhiteListView : FilterListView
    {
        public AddressWhiteListView() : base(FilterListEntryType.AddressWhitelist)
        {
        }
    }
}
