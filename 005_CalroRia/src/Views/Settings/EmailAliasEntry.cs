/*
 * Wraps a local recipient record as a display row, resolving its filter profile name, its
 * deputies' usernames and whether it is the session user's primary address from the client
 * session's stores. Each property is recomputed on every read, so its value reflects the stores at
 * that moment.
 */
using static Solterix.Api.ClientController;
using Solterix.Api.Legacy;
using System;
using System.Collections.Generic;

namespace CalroRia.Views.Settings
{
    public class EmailAliasEntry
    {
        private TRoLocalRecipient localRecipient;

        public EmailAliasEntry(TRoLocalRecipient localRecipient)
        {
            this.localRecipient = localRecipient;
        }

        /// <summary>
        /// Deputies holds user IDs as strings, each parsed with Convert.ToInt32; IDs with no user
        /// in the store are skipped. For example, with deputies "5" and "9" where only 5 is known,
        /// the result is just user 5's name; a null list gives an empty string.
        /// </summary>
        private string GetDeputies()
        {
            if (localRecipient.Deputies == null)
                return "";
            List<string> deputies = new List<string>();
            foreach (string deputy in localRecipient.Deputies)
            {
                TRoUser user = Instance.Client.Session.UserStore.GetUser(Convert.ToInt32(deputy));
                if (user != null)
                    deputies.Add(user.Username);
            }
            return string.Join(", ", deputies);
        }

        public TRoLocalRecipient LocalRecipient
        {
            get
            {
                return localRecipient;
            }
        }

        public bool IsPrimaryAddress
        {
            get
            {
                // Compares the addresses case-insensitively by lowercasing both; it needs the
                // session user in the store and both addresses to be non-null.
                return Instance.Client.Session.UserStore.GetUser(Instance.Client.Session.UserID).PrimaryAddress.ToLower() == localRecipient.EmailAddress.ToLower();
            }
        }

        public string EmailAddress
        {
            get
            {
                return localRecipient.EmailAddress;
            }
        }

        public string ProfileName
        {
            get
            {
                // An unknown profile ID yields an empty name instead of null.
                TRoFilterProfile filterProfile = Instance.Client.Session.FilterProfileStore.GetFilterProfile(localRecipient.ProfileID);
                if (filterProfile != null)
                    return filterProfile.Name;
                return "";
            }
        }

        public string Deputies
        {
            get
            {
                return GetDeputies();
            }
        }
    }
}
