/*
 * Wraps a TRoUser as a selectable deputy row, exposing its username and realm alongside a Selected
 * flag; the wrapped user is fixed at construction.
 */
using Solterix.Api.Legacy;

namespace CalroRia.Views.Settings
{
    public class EmailAliasDeputy
    {
        private TRoUser user;

        public TRoUser User
        {
            get
            {
                return user;
            }
        }

        public string Username
        {
            get
            {
                return user.Username;
            }
        }

        public string Realm
        {
            get
            {
                return user.Realm;
            }
        }

        /// <summary>
        /// The selection lives only in this wrapper and is not written back to the user.
        /// </summary>
        public bool Selected
        {
            get;
            set;
        }

        public EmailAliasDeputy(TRoUser user)
        {
            this.user = user;
        }
    }
}
