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
            ComandBarItemClick?.Invoke(this, new CommandBarItemClickEventArgs(commandId));
        }

        public void OnExecuteSavedQuery(SavedQueryNode savedQueryNode)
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

        public int CommandId
        {
            get
            {
                return commandId;
            }
        }
    }

    public class ExecuteSavedQueryEventArgs : EventArgs
    {
        private SavedQueryNode node;

        public ExecuteSavedQueryEventArgs(SavedQueryNode node)
        {
            this.node = node;
        }

        public SavedQueryNode Node
        {
            get
            {
                return node;
            }
        }
    }
}
