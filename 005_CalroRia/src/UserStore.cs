/*
 * Caches the appliance's user list. Refresh swaps the contents under a lock on the list; Items
 * returns a copied snapshot, and GetUser searches under the same lock.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalroRia
{
    public class UserStore
    {
        private List<User> list = new List<User>();

        public UserStore()
        {
        }

        private void UpdateData(List<User> users)
        {
            lock (this.list)
            {
                this.list.Clear();
                this.list.AddRange(users);
            }
        }

        public async Task Refresh()
        {
            var appliance = App.Instance.Client;

            var response = await appliance.GetUserListAsync();

            this.UpdateData(response.Data);
        }

        public User[] Items
        {
            get
            {
                lock (this.list)
                {
                    // A copy, so callers can enumerate it after the lock is released.
                    return this.list.ToArray();
                }
            }
        }

        /// <summary>
        /// Returns the first user with this id, or null when none matches, including before the
        /// first Refresh.
        /// </summary>
        public User GetUser(long id)
        {
            lock (this.list)
            {
                foreach (var user in this.list)
                {
                    if (user.Id == id)
                    {
                        return user;
                    }
                }
            }

            return null;
        }
    }
}
