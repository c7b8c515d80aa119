/*
 * Keeps three lists of address entries for the current session user and tracks which entries are
 * selected: the user's own local recipient addresses, the user's deputies, and deputy groups from
 * the group policy. Refresh runs a chain: the local recipient list is fetched asynchronously, its
 * reply starts the deputy fetch, and that reply rebuilds the policy groups from the session and
 * then calls the callback. The callback therefore runs only after all three lists are rebuilt.
 * Selection is read and written across all lists by address string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Solterix.Api.Legacy;

namespace Solterix.Api.Model.Store {
	public class AddressStore {
		private List<DeputyAddress> userAddresses          = new List<DeputyAddress>();
		private List<DeputyAddress> userDeputyAddresses    = new List<DeputyAddress>();
		private List<PolicyDeputyGroup> policyDeputyGroups = new List<PolicyDeputyGroup>();

		/// <summary>
		/// List of all user addresses defined in the Administration
		/// </summary>
		public List<DeputyAddress> UserAddresses {
			get { return userAddresses; }
		}
		
		/// <summary>
		/// List of all local deputies defined in the Administration and assigned to this user
		/// </summary>
		public List<DeputyAddress> UserDeputyAddresses {
			get { return userDeputyAddresses; }
		}
		
		/// <summary>
		/// List of identities based on the users group policies
		/// </summary>
		public List<PolicyDeputyGroup> PolicyDeputyGroups {
			get { return policyDeputyGroups; }
		}

		public AddressStore() {
			
		}
		
		/// <summary>
		/// Collects addresses in list order: own addresses, deputies, then each policy group. An
		/// address selected in more than one list appears once per list; for example, the same
		/// address selected among the deputies and in one group is returned twice.
		/// </summary>
		public string[] GetSelectedAddresses() {
			List<string> selectedAddresses = new List<string>();

			lock (userAddresses) {
				foreach (DeputyAddress address in userAddresses) {
					if (address.Selected) {
						selectedAddresses.Add(address.Address);
					}
				}
			}
			
			lock (userDeputyAddresses) {
				foreach (DeputyAddress address in userDeputyAddresses) {
					if (address.Selected) {
						selectedAddresses.Add(address.Address);
					}
				}
			}
			
			lock (policyDeputyGroups) {
				foreach (PolicyDeputyGroup policyGroup in policyDeputyGroups) {
					lock (policyGroup.Addresses) {
						foreach (DeputyAddress address in policyGroup.Addresses) {
							if (address.Selected) {
								selectedAddresses.Add(address.Address);
							}
						}
					}
				}
			}
			
			return selectedAddresses.ToArray();
		}
		
		public void SetSelectedAddresses(string[] addresses) {
			lock (userAddresses) {
				foreach (DeputyAddress address in userAddresses) {
					// Selection is replaced, not merged: each entry becomes selected exactly when
					// its address is in the array, so an empty array deselects everything, and a
					// null array throws from Contains.
					address.Selected = addresses.Contains(address.Address);
				}
			}
			
			lock (userDeputyAddresses) {
				foreach (DeputyAddress address in userDeputyAddresses) {
					address.Selected = addresses.Contains(address.Address);
				}
			}
			
			lock (policyDeputyGroups) {
				foreach (PolicyDeputyGroup policyGroup in policyDeputyGroups) {
					lock (policyGroup.Addresses) {
						foreach (DeputyAddress address in policyGroup.Addresses) {
							address.Selected = addresses.Contains(address.Address);
						}
					}
				}
			}
		}

		public void Refresh(EventHandler callback) {
			RefreshUserAddresses(callback);
		}
		
		private void RefreshUserAddresses(EventHandler callback) {
			long userid = ClientController.Instance.Client.Session.UserID;

			ClientController.Instance.Client.CoreServiceAsync.GetLocalRecipientList(userid, delegate(TRoLocalRecipient[] localRecipients) {
				lock (userAddresses) {
					userAddresses.Clear();
					
					foreach (TRoLocalRecipient localRecipient in localRecipients) {
						// Own addresses are created selected and deputy addresses unselected, so
						// every Refresh resets selection to these defaults.
						userAddresses.Add(new DeputyAddress(localRecipient.EmailAddress, true));
					}
				}
				
				RefreshUserDeputyAddresses(callback);
			});
		}
		
		private void RefreshUserDeputyAddresses(EventHandler callback) {
			ClientController.Instance.Client.CoreServiceAsync.GetDeputies(delegate(string[] Deputies) {
				lock (userDeputyAddresses) {
					userDeputyAddresses.Clear();

					foreach (string address in Deputies) {
						userDeputyAddresses.Add(new DeputyAddress(address, false));
					}
				}

				RefreshPolicyBasedAddresses(callback);
			});
		}
		
		private void RefreshPolicyBasedAddresses(EventHandler callback) {
			TRoGroupPolicy groupPolicy = ClientController.Instance.Client.Session.GroupPolicy;

			policyDeputyGroups.Clear();
			if (groupPolicy.DeputyGroups != null) {
				foreach (TRoGroupPolicyRuleDeputyGroup serverGroup in groupPolicy.DeputyGroups) {
					PolicyDeputyGroup deputyGroup = new PolicyDeputyGroup(serverGroup.Name);

					// A group with a null deputy list is left out entirely, while an empty list
					// still adds the group with no addresses.
					if (serverGroup.Deputies != null) {
						foreach (string address in serverGroup.Deputies) {
							deputyGroup.Addresses.Add(new DeputyAddress(address, false));
						}

						policyDeputyGroups.Add(deputyGroup);
					}
				}
			}
			
			if (callback != null) {
				callback(null, null);
			}
		}
	}
}
