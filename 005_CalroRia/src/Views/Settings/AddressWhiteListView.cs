namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The user's address whitelist.
    /// </summary>
    public class AddressWhiteListView : AddressBlackListView
    {
        public AddressWhiteListView() : base(FilterListEntryType.AddressWhitelist)
        {
        }
    }
}
