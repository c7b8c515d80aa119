using System;
using System.Collections.Generic;

using Solterix.Api.Legacy;

namespace Solterix.Api.Model.Store {
	/// <summary>
	/// Cache of the appliance's users, guarded by a lock on the list.
	/// </summary>
	public class UserStore {
		private List<TRoUser> list = new List<TRoUser>();

		/// <summary>
		/// Snapshot copy taken under the lock.
		/// </summary>
		public TRoUser[] Items {
			get {
				lock (list) {
					return list.ToArray();
				}
			}
		}

		public void Refresh(EventHandler callback) {
			ClientController.Instance.Client.CoreServiceAsync.GetUserList(delegate(TRoUser[] users) {
				lock (list) {
					list.Clear();
					if (users != null) {
						list.AddRange(users);
					}
				}

				if (callback != null) {
					callback(this, EventArgs.Empty);
				}
			});
		}

		/// <summary>
		/// First user with the id, or null.
		/// </summary>
		public TRoUser GetUser(long id) {
			lock (list) {
				foreach (TRoUser user in list) {
					if (user.ID == id) {
						return user;
					}
				}
			}

			return null;
		}
	}
}
