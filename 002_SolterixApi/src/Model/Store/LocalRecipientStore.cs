using System;
using System.Collections.Generic;

using Solterix.Api.Legacy;

namespace Solterix.Api.Model.Store {
	/// <summary>
	/// Cache of the logged-on user's local recipients (email addresses), guarded by a lock on the
	/// list.
	/// </summary>
	public class LocalRecipientStore {
		private List<TRoLocalRecipient> list = new List<TRoLocalRecipient>();

		/// <summary>
		/// Snapshot copy taken under the lock.
		/// </summary>
		public TRoLocalRecipient[] Items {
			get {
				lock (list) {
					return list.ToArray();
				}
			}
		}

		public void Refresh(EventHandler callback) {
			long userid = ClientController.Instance.Client.Session.UserID;

			ClientController.Instance.Client.CoreServiceAsync.GetLocalRecipientList(userid, delegate(TRoLocalRecipient[] localRecipients) {
				lock (list) {
					list.Clear();
					if (localRecipients != null) {
						list.AddRange(localRecipients);
					}
				}

				if (callback != null) {
					callback(this, EventArgs.Empty);
				}
			});
		}
	}
}
