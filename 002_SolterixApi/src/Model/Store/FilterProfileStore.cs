using System;
using System.Collections.Generic;

using Solterix.Api.Legacy;

namespace Solterix.Api.Model.Store {
	/// <summary>
	/// Cache of the appliance's spam filter profiles, guarded by a lock on the list.
	/// </summary>
	public class FilterProfileStore {
		private List<TRoFilterProfile> list = new List<TRoFilterProfile>();

		/// <summary>
		/// Snapshot copy taken under the lock.
		/// </summary>
		public TRoFilterProfile[] Items {
			get {
				lock (list) {
					return list.ToArray();
				}
			}
		}

		public void Refresh(EventHandler callback) {
			ClientController.Instance.Client.SpamfinderServiceAsync.GetFilterProfileList(delegate(TRoFilterProfile[] filterProfiles) {
				lock (list) {
					list.Clear();
					if (filterProfiles != null) {
						list.AddRange(filterProfiles);
					}
				}

				if (callback != null) {
					callback(this, EventArgs.Empty);
				}
			});
		}

		/// <summary>
		/// First profile with the id, or null.
		/// </summary>
		public TRoFilterProfile GetFilterProfile(long id) {
			lock (list) {
				foreach (TRoFilterProfile profile in list) {
					if (profile.ID == id) {
						return profile;
					}
				}
			}

			return null;
		}
	}
}
