/*
 * Caches the local recipients of the current user as fetched from the appliance.
 * App.Instance.UserId is read at each Refresh, so the list belongs to whoever was current then.
 * Refresh swaps the list under a lock that Items and the id lookup also take.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalroRia
{
    public class LocalRecipientStore
    {
        private List<LocalRecipient> list = new List<LocalRecipient>();

        public LocalRecipientStore()
        {
        }

        private void UpdateData(List<LocalRecipient> localRecipients)
        {
            lock (this.list)
            {
                this.list.Clear();
                this.list.AddRange(localRecipients);
            }
        }

        public async Task Refresh()
        {
            var appliance = App.Instance.Client;

            var response = await appliance.GetLocalRecipientListAsync(App.Instance.UserId);

            this.UpdateData(response.Data);
        }

        public LocalRecipient[] Items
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
        /// Returns the first recipient with this id, or null when none matches, including before
        /// the first Refresh.
        /// </summary>
        public LocalRecipient GetLoclaRecipient(long id)
        {
            lock (this.list)
            {
                foreach (var localRecipient in this.list)
                {
                    if (localRecipient.Id == id)
                    {
                        return localRecipient;
                    }
                }
            }

            return null;
        }
    }
}
