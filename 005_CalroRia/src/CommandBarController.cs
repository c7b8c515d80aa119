/*
 * Relays command bar clicks and saved query requests to subscribers through one shared controller.
 * Callers invoke OnCommandBarClick or OnExecuteSavedQuery. The controller then fires the matching
 * event with itself as sender and an event-args object carrying the command id or the saved query
 * node.
 */
using System;

namespace CalroRia
{
    public class CommandBarController
    {
        private static CommandBarController instance;

        public ICommandBar CommandBar { get; set; }
        public event ComandBarItemClickHandler ComandBarItemClick;
        public event ExecuteSavedQueryHandler ExecuteSavedQuery;

        /// <summary>
        /// Constructor
        /// </summary>
        private CommandBarController()
        {
        }

        /// <summary>
        /// Guards lazy creation so that concurrent first calls to Instance still yield one
        /// controller.
        /// </summary>
        static object lockObj = new object();

        private static CommandBarController GetInstance()
        {
            lock (lockObj)
            {
                if (instance == null)
                {
                    instance = new CommandBarController();
                }
            }
            return instance;
        }

        /// <summary>
        /// Singleton instance.
        /// </summary>
        public static CommandBarController Instance 
        {
            get
            {
                return GetInstance();
            }
        }

        public void OnCommandBarClick(int commandId)
        {
            // With no subscribers the click is dropped silently.
            ComandBarItemClick?.Invoke(this, new CommandBarItemClickEventArgs(commandId));
        }

        public void OnExecuteSavedQuery(Solterix.Api.Model.Entity.SavedQueryNode savedQueryNode)
        {
            if (ExecuteSavedQuery != null)
            {
                ExecuteSavedQuery(this, new ExecuteSavedQueryEventArgs(savedQueryNode));
            }
        }


    }

    public class CommandBarItemClickEventArgs : EventArgs
    {
        private int commandId;

        public CommandBarItemClickEventArgs(int commandId)
        {
            this.commandId = commandId;
        }

        public CommandBarItemId CommandId
        {
            get
            {
                // The stored int is cast on each read, so any int passed in comes back as a
                // CommandBarItemId, whether or not that value is named.
                return (CommandBarItemId)commandId;
            }
        }
    }

    public class ExecuteSavedQueryEventArgs : EventArgs
    {
        private Solterix.Api.Model.Entity.SavedQueryNode node;

        public ExecuteSavedQueryEventArgs(Solterix.Api.Model.Entity.SavedQueryNode node)
        {
            this.node = node;
        }

        /// <summary>
        /// Returns the node exactly as given to the constructor, null included.
        /// </summary>
        public Solterix.Api.Model.Entity.SavedQueryNode Node
        {
            get
            {
                return node;
            }
        }
    }
}
