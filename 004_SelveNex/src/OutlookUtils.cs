namespace SelveNex
{
    using System;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// Helpers on Outlook items. The archived flag is a yes/no user property on the mail item, so
    /// it stays with the item when it is moved to another folder.
    /// </summary>
    public static class OutlookUtils
    {
        /// <summary>
        /// Name of the user property that marks a mail as archived on the appliance.
        /// </summary>
        public const string ArchivedPropertyName = "SolterixArchived";

        /// <summary>
        /// True when the mail carries the archived property with the value true.
        /// </summary>
        public static bool HasArchivedFlag(MailItem mail)
        {
            if (mail == null)
            {
                return false;
            }

            UserProperty property = mail.UserProperties.Find(ArchivedPropertyName);
            return property != null && Convert.ToBoolean(property.Value);
        }

        /// <summary>
        /// Adds the archived property (or sets an existing one) and saves the item.
        /// </summary>
        public static void SetArchivedFlag(MailItem mail)
        {
            if (mail == null)
            {
                return;
            }

            UserProperty property = mail.UserProperties.Find(ArchivedPropertyName);
            if (property == null)
            {
                property = mail.UserProperties.Add(ArchivedPropertyName, OlUserPropertyType.olYesNo);
            }
            property.Value = true;
            mail.Save();
        }
    }
}
