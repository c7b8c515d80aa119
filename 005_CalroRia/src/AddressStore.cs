/*
 * Holds three address collections loaded through the appliance client and tracks which entries are
 * selected: the user's own addresses, deputy addresses, and addresses grouped by policy. Refresh
 * replaces all three lists from one server response, then reapplies the selection stored under the
 * "SelectedDeputies" setting. SetSelectedAddresses marks the matching entries and writes the
 * resulting selection back to that setting. Each list is guarded by locking the list object
 * itself, and every method takes the locks in the same order: user addresses, deputy addresses,
 * the group list, then each group's own address list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Solterix.Appliance.Api;

namespace CalroRia
{
    public class AddressStore
    {

        /// <summary>
        /// Refresh clears and refills these lists in place, so the list instances never change and
        /// can serve as lock objects.
        /// </summary>
        public List<DeputyAddress> UserAddresses { get; } = new List<DeputyAddress>();
        public List<DeputyAddress> UserDeputyAddresses { get; } = new List<DeputyAddress>();
        public List<PolicyDeputyGroup> PolicyDeputyGroups { get; } = new List<PolicyDeputyGroup>();

        /// <summary>
        /// Returns the Address of every selected entry, in source order, with duplicates kept. An
        /// address selected both as a user address and in a group appears twice.
        /// </summary>
        public string[] GetSelectedAddresses()
        {
            var stringResult = new List<string>();
            lock (UserAddresses)
            {
                foreach (var deputyAddress in UserAddresses)
                {
                    if (deputyAddress.Selected)
                    {
                        stringResult.Add(deputyAddress.Address);
                    }
                }
            }

            lock (UserDeputyAddresses)
            {
                foreach (var deputyAddress in UserDeputyAddresses)
                {
                    if (deputyAddress.Selected)
                    {
                        stringResult.Add(deputyAddress.Address);
                    }
                }
            }

            lock (PolicyDeputyGroups)
            {
                foreach (var policyDeputyGroup in PolicyDeputyGroups)
                {
                    // Each group's address list has its own lock, taken while the group list lock
                    // is still held.
                    lock (policyDeputyGroup.Addresses)
                    {
                        foreach (var deputyAddress in policyDeputyGroup.Addresses)
                        {
                            if (deputyAddress.Selected)
                            {
                                stringResult.Add(deputyAddress.Address);
                            }
                        }
                    }
                }
            }

            return stringResult.ToArray();
        }

        /// <summary>
        /// Sets Selected on every entry to whether its Address exactly matches (case-sensitive) one
        /// of the given strings, so entries not named are cleared. addresses must not be null.
        /// </summary>
        public void SetSelectedAddresses(string[] addresses)
        {


            lock (UserAddresses)
            {
                foreach (var deputyAddress in UserAddresses)
                {
                    deputyAddress.Selected = addresses.Contains(deputyAddress.Address);
                }
            }

            lock (UserDeputyAddresses)
            {
                foreach (var deputyAddress in UserDeputyAddresses)
                {
                    deputyAddress.Selected = addresses.Contains(deputyAddress.Address);
                }
            }
            lock (PolicyDeputyGroups)
            {
                foreach (var policyDeputyGroup in PolicyDeputyGroups)
                {
                    lock (policyDeputyGroup.Addresses)
                    {
                        foreach (var deputyAddress in policyDeputyGroup.Addresses)
                        {
                            deputyAddress.Selected = addresses.Contains(deputyAddress.Address);
                        }
                    }
                }
            }

            // Saving what was matched, rather than the argument, drops strings that match no
            // entry. Given ["a@x","zzz"] where only a@x exists, the setting becomes "a@x".
            var selectedDeputies = GetSelectedAddresses();
            Settings.SetValue("SelectedDeputies", string.Join(",", selectedDeputies));
        }

        /// <summary>
        /// The server call completes before any list is touched, so an exception from it leaves the
        /// current lists unchanged. New DeputyAddress objects replace the old ones, which loses the
        /// previous selection until LoadSelectionFromRegistry reapplies the saved one.
        /// </summary>
        public async Task Refresh()
        {
            GetUserAddressesResponse userAddressesResponse = await App.Instance.Client.GetUserAddressesAsync();
            lock (UserAddresses)
            {
                UserAddresses.Clear();
                foreach (var userAddress in userAddressesResponse.UserAddresses)
                {
                    UserAddresses.Add(new DeputyAddress(userAddress, true));
                }
            }

            lock (UserDeputyAddresses)
            {
                UserDeputyAddresses.Clear();
                foreach (var deputyAddress in userAddressesResponse.DeputyAddresses)
                {
                    UserDeputyAddresses.Add(new DeputyAddress(deputyAddress, false));
                }
            }

            // Like the two lists above, this is cleared and refilled under its lock.
            lock (PolicyDeputyGroups)
            {
                PolicyDeputyGroups.Clear();
                if (userAddressesResponse.DeputyGroups != null)
                {
                    foreach (var deputyAddress in userAddressesResponse.DeputyGroups)
                    {

                        var policyDeputyGroup = new PolicyDeputyGroup(deputyAddress.Name);
                        // A group whose Addresses is null is left out entirely; a group with an
                        // empty list is still added.
                        if (deputyAddress.Addresses != null)
                        {
                            foreach (var rootDeputyAddress in deputyAddress.Addresses)
                            {
                                policyDeputyGroup.Addresses.Add(new DeputyAddress(rootDeputyAddress, false));
                            }

                            PolicyDeputyGroups.Add(policyDeputyGroup);
                        }
                    }
                }
            }

            LoadSelectionFromRegistry();
        }

        /// <summary>
        /// Does nothing when the saved value is empty or whitespace. Otherwise the comma-separated
        /// list goes through SetSelectedAddresses, which also writes it back. The fallback of
        /// selecting every user address is set directly and is not saved.
        /// </summary>
        private void LoadSelectionFromRegistry()
        {
            var selectedDeputies = Settings.GetValue("SelectedDeputies", "");
            if (!string.IsNullOrWhiteSpace(selectedDeputies))
            {
                SetSelectedAddresses(selectedDeputies.Split(','));
                if (GetSelectedAddresses().Length == 0)
                {
                    // select all users if nothing selected
                    foreach (var deputyAddress in App.Instance.AddressStore.UserAddresses)
                    {
                        deputyAddress.Selected = true;
                    }
                }
            }


        }

    }
}
