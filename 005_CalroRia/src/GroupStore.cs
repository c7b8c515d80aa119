/*
 * Caches the appliance's group list for lookups by id; Refresh swaps the contents under a lock on
 * the list, which GetGroup also holds while it searches.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalroRia
{
    public class GroupStore
    {
        private List<Group> list = new List<Group>();

        public GroupStore()
        {
        }

        private void UpdateData(List<Group> groups)
        {
            lock (this.list)
            {
                this.list.Clear();
                this.list.AddRange(groups);
            }
        }

        public async Task Refresh()
        {
            var appliance = App.Instance.Client;

            var response = await appliance.GetGroupListAsync();

            this.UpdateData(response.Data);
        }

        /// <summary>
        /// Returns the first group with this id, or null when none matches or before the first
        /// Refresh.
        /// </summary>
        public Group GetGroup(long id)
        {
            lock (this.list)
            {
                foreach (var group in this.list)
                {
                    if (group.Id == id)
                    {
                        return group;
                    }
                }
            }

            return null;
        }
    }
}
