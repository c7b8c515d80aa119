namespace CalroRia.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The program's images and texts, read from Properties/Resources.resx (embedded as
    /// CalroRia.Properties.Resources.resources).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CalroRia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Confirm
        {
            get { return ResourceManager.GetString("Confirm", Culture); }
        }

        internal static string Do_you_want_to_delete_the_sele
        {
            get { return ResourceManager.GetString("Do_you_want_to_delete_the_sele", Culture); }
        }

        internal static string Do_you_want_to_deliver_the_sel
        {
            get { return ResourceManager.GetString("Do_you_want_to_deliver_the_sel", Culture); }
        }

        internal static Bitmap Accept
        {
            get { return (Bitmap)ResourceManager.GetObject("Accept", Culture); }
        }

        internal static Bitmap Add
        {
            get { return (Bitmap)ResourceManager.GetObject("Add", Culture); }
        }

        internal static Bitmap AdvancedSearch
        {
            get { return (Bitmap)ResourceManager.GetObject("AdvancedSearch", Culture); }
        }

        internal static Bitmap ArrowDown
        {
            get { return (Bitmap)ResourceManager.GetObject("ArrowDown", Culture); }
        }

        internal static Bitmap ArrowUp
        {
            get { return (Bitmap)ResourceManager.GetObject("ArrowUp", Culture); }
        }

        internal static Bitmap Audit
        {
            get { return (Bitmap)ResourceManager.GetObject("Audit", Culture); }
        }

        internal static Bitmap AWL
        {
            get { return (Bitmap)ResourceManager.GetObject("AWL", Culture); }
        }

        internal static Bitmap Category
        {
            get { return (Bitmap)ResourceManager.GetObject("Category", Culture); }
        }

        internal static Bitmap CategoryAdd
        {
            get { return (Bitmap)ResourceManager.GetObject("CategoryAdd", Culture); }
        }

        internal static Bitmap CategoryRemove
        {
            get { return (Bitmap)ResourceManager.GetObject("CategoryRemove", Culture); }
        }

        internal static Bitmap CategorySuggest
        {
            get { return (Bitmap)ResourceManager.GetObject("CategorySuggest", Culture); }
        }

        internal static Bitmap Close
        {
            get { return (Bitmap)ResourceManager.GetObject("Close", Culture); }
        }

        internal static Bitmap Delete
        {
            get { return (Bitmap)ResourceManager.GetObject("Delete", Culture); }
        }

        internal static Bitmap Disk
        {
            get { return (Bitmap)ResourceManager.GetObject("Disk", Culture); }
        }

        internal static Bitmap DocumentEdit
        {
            get { return (Bitmap)ResourceManager.GetObject("DocumentEdit", Culture); }
        }

        internal static Bitmap DocumentOpen
        {
            get { return (Bitmap)ResourceManager.GetObject("DocumentOpen", Culture); }
        }

        internal static Bitmap DocumentText
        {
            get { return (Bitmap)ResourceManager.GetObject("DocumentText", Culture); }
        }

        internal static Bitmap DWL
        {
            get { return (Bitmap)ResourceManager.GetObject("DWL", Culture); }
        }

        internal static Bitmap Edit
        {
            get { return (Bitmap)ResourceManager.GetObject("Edit", Culture); }
        }

        internal static Bitmap FilterEdit
        {
            get { return (Bitmap)ResourceManager.GetObject("FilterEdit", Culture); }
        }

        internal static Bitmap History
        {
            get { return (Bitmap)ResourceManager.GetObject("History", Culture); }
        }

        internal static Bitmap logo_transparent_250x104
        {
            get { return (Bitmap)ResourceManager.GetObject("logo_transparent_250x104", Culture); }
        }

        internal static Bitmap MailDeliver
        {
            get { return (Bitmap)ResourceManager.GetObject("MailDeliver", Culture); }
        }

        internal static Bitmap MailIncoming
        {
            get { return (Bitmap)ResourceManager.GetObject("MailIncoming", Culture); }
        }

        internal static Bitmap MailInternal
        {
            get { return (Bitmap)ResourceManager.GetObject("MailInternal", Culture); }
        }

        internal static Bitmap MailOutgoing
        {
            get { return (Bitmap)ResourceManager.GetObject("MailOutgoing", Culture); }
        }

        internal static Bitmap MailView
        {
            get { return (Bitmap)ResourceManager.GetObject("MailView", Culture); }
        }

        internal static Bitmap Outlook
        {
            get { return (Bitmap)ResourceManager.GetObject("Outlook", Culture); }
        }

        internal static Bitmap Passphrase
        {
            get { return (Bitmap)ResourceManager.GetObject("Passphrase", Culture); }
        }

        internal static Bitmap Reject
        {
            get { return (Bitmap)ResourceManager.GetObject("Reject", Culture); }
        }

        internal static Bitmap SaveQuery
        {
            get { return (Bitmap)ResourceManager.GetObject("SaveQuery", Culture); }
        }

        internal static Bitmap Search
        {
            get { return (Bitmap)ResourceManager.GetObject("Search", Culture); }
        }

        internal static Bitmap Settings
        {
            get { return (Bitmap)ResourceManager.GetObject("Settings", Culture); }
        }

        internal static Bitmap ShowCategoryVoting
        {
            get { return (Bitmap)ResourceManager.GetObject("ShowCategoryVoting", Culture); }
        }

        internal static Bitmap Solterix
        {
            get { return (Bitmap)ResourceManager.GetObject("Solterix", Culture); }
        }

        internal static Bitmap User_32
        {
            get { return (Bitmap)ResourceManager.GetObject("User_32", Culture); }
        }

        internal static Bitmap UserAddress
        {
            get { return (Bitmap)ResourceManager.GetObject("UserAddress", Culture); }
        }

        internal static Bitmap UserAddress_32
        {
            get { return (Bitmap)ResourceManager.GetObject("UserAddress_32", Culture); }
        }

        internal static Bitmap UserAddressDefault
        {
            get { return (Bitmap)ResourceManager.GetObject("UserAddressDefault", Culture); }
        }

        internal static Bitmap ViewSetting
        {
            get { return (Bitmap)ResourceManager.GetObject("ViewSetting", Culture); }
        }
    }
}
