using System;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Store;

namespace Solterix.Api
{
    /// <summary>
    /// The logged-on user's session: the ids the appliance handed out at logon, the user's group
    /// policy and the stores that Initialize fills. A UserID of 0 means nobody is logged on.
    /// </summary>
    public class Session
    {
        private readonly SolterixClient client;

        internal Session(SolterixClient client)
        {
            this.client = client;
            Reset();
        }

        public long UserID { get; private set; }

        /// <summary>
        /// Sent with every remote call; also part of the appliance's URLs for mail bodies.
        /// </summary>
        public string SessionID { get; private set; }

        public TRoGroupPolicy GroupPolicy { get; private set; }

        public AddressStore AddressStore { get; private set; }
        public LocalRecipientStore LocalRecipientStore { get; private set; }
        public UserStore UserStore { get; private set; }
        public FilterProfileStore FilterProfileStore { get; private set; }

        internal void Start(string sessionID, long userID)
        {
            SessionID = sessionID;
            UserID = userID;
        }

        /// <summary>
        /// Loads the group policy and then fills the stores one after the other; the callback runs
        /// after the last. A failed call stops the chain and reaches ClientController.OnException.
        /// </summary>
        public void Initialize(EventHandler callback)
        {
            client.CoreServiceAsync.GetGroupPolicy(delegate(TRoGroupPolicy policy)
            {
                GroupPolicy = policy;

                AddressStore.Refresh(delegate
                {
                    UserStore.Refresh(delegate
                    {
                        LocalRecipientStore.Refresh(delegate
                        {
                            FilterProfileStore.Refresh(delegate
                            {
                                if (callback != null)
                                {
                                    callback(this, EventArgs.Empty);
                                }
                            });
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Forgets the logon: no session id goes out any more, and the stores start empty.
        /// </summary>
        public void Reset()
        {
            SessionID = null;
            UserID = 0;
            GroupPolicy = null;
            AddressStore = new AddressStore();
            LocalRecipientStore = new LocalRecipientStore();
            UserStore = new UserStore();
            FilterProfileStore = new FilterProfileStore();
        }
    }
}
