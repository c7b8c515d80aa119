/*
 * Caches the appliance's filter profiles. Refresh fetches the list and swaps it in under a lock on
 * the list, and the Items snapshot and both lookups hold the same lock, so readers never see a
 * half-replaced list.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalroRia
{
    public class FilterProfileStore
    {
        private List<FilterProfile> list = new List<FilterProfile>();

        public FilterProfileStore()
        {
        }

        private void UpdateData(List<FilterProfile> filterProfiles)
        {
            lock (this.list)
            {
                this.list.Clear();
                this.list.AddRange(filterProfiles);
            }
        }

        public async Task Refresh()
        {
            var appliance = App.Instance.Client;

            var response = await appliance.GetFilterProfileListAsync();

            this.UpdateData(response.Data);
        }

        public FilterProfile[] Items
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
        /// Linear search that returns the first profile with this id, or null when none matches,
        /// including before the first Refresh.
        /// </summary>
        public FilterProfile GetFilterProfile(long id)
        {
            lock (this.list)
            {
                foreach (var profile in this.list)
                {
                    if (profile.Id == id)
                    {
                        return profile;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The name comparison is exact and case-sensitive; the first match wins, and null comes
        /// back when there is none.
        /// </summary>
        public FilterProfile GetFilterProfile(string name)
        {
            lock (this.list)
            {
                foreach (var profile in this.list)
                {
                    if (profile.Name == name)
                    {
                        return profile;
                    }
                }
            }

            return null;
        }
    }
}
