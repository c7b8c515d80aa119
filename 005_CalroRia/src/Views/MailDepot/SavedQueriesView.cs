using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solterix.Api.Legacy;
using CalroRia.Common;

namespace CalroRia.Views.MailDepot
{
    using SavedQueryStore = Solterix.Api.Model.Store.SavedQueryStore;
    using SavedQueryNode = Solterix.Api.Model.Entity.SavedQueryNode;

    /// <summary>
    /// Tree of the user's saved queries (folders and queries) in the mail depot's dock panel; a
    /// double click (or Enter) on a query raises ExecuteSavedQuery.
    /// </summary>
    public class SavedQueriesView : XtraUserControl
    {
        private SavedQueryStore savedQueryStore;
        private TreeView treeView;

        public event ExecuteSavedQueryHandler ExecuteSavedQuery;

        public SavedQueriesView()
        {
            treeView = new TreeView();
            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.Name = "treeView";
            treeView.DoubleClick += treeView_DoubleClick;
            treeView.KeyDown += treeView_KeyDown;
            Controls.Add(treeView);
        }

        public SavedQueryStore SavedQueryStore
        {
            get { return savedQueryStore; }
            set
            {
                if (savedQueryStore != null) savedQueryStore.AfterRefresh -= SavedQueryStore_AfterRefresh;
                savedQueryStore = value;
                if (savedQueryStore != null) savedQueryStore.AfterRefresh += SavedQueryStore_AfterRefresh;
                UpdateTree();
            }
        }

        /// <summary>
        /// Asks for a name and stores the query in the selected folder (the top folder when none
        /// is selected); the store is saved and reloaded, so the list and the ribbon show it.
        /// </summary>
        public void AddQuery(TRoSavedQuery query)
        {
            if (query == null || savedQueryStore == null || savedQueryStore.RootNode == null) return;

            String name = InputPromptForm.ShowDialog(MultiLang.ml.ml_string(614, "Saved queries"), "Name", query.Name);
            if (String.IsNullOrWhiteSpace(name)) return;
            query.Name = name.Trim();

            SavedQueryNode folder = savedQueryStore.RootNode;
            SavedQueryNode selected = treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as SavedQueryNode;
            if (selected != null && selected.IsFolder) folder = selected;
            folder.Add(new SavedQueryNode(query));

            savedQueryStore.Save((sender, e) => savedQueryStore.Refresh(null));
        }

        private void SavedQueryStore_AfterRefresh(object sender, EventArgs e)
        {
            // The store refreshes off the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UpdateTree));
                return;
            }
            UpdateTree();
        }

        private void UpdateTree()
        {
            FillTree(treeView, savedQueryStore == null ? null : savedQueryStore.RootNode);

            // The ribbon's saved-queries menu lists the same store.
            if (savedQueryStore != null && savedQueryStore.RootNode != null && CommandBarController.Instance.CommandBar != null)
            {
                CommandBarController.Instance.CommandBar.UpdateSavedQueries(savedQueryStore);
            }
        }

        /// <summary>
        /// Shows the children of rootNode (folders first, as the store orders them); each tree
        /// node's Tag is its SavedQueryNode.
        /// </summary>
        internal static void FillTree(TreeView treeView, SavedQueryNode rootNode)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            if (rootNode != null) AddTreeNodes(treeView.Nodes, rootNode);
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        internal static TreeNode CreateTreeNode(SavedQueryNode node)
        {
            TreeNode treeNode = new TreeNode(node.IsFolder ? node.Folder.Name : node.Query.Name);
            treeNode.Tag = node;
            if (node.IsFolder) AddTreeNodes(treeNode.Nodes, node);
            return treeNode;
        }

        private static void AddTreeNodes(TreeNodeCollection treeNodes, SavedQueryNode node)
        {
            foreach (SavedQueryNode childNode in node.ChildNodes)
            {
                treeNodes.Add(CreateTreeNode(childNode));
            }
        }

        private void OnExecuteSavedQuery(SavedQueryNode node)
        {
            if (ExecuteSavedQuery != null) ExecuteSavedQuery(this, new ExecuteSavedQueryEventArgs(node));
        }

        private void treeView_DoubleClick(object sender, EventArgs e)
        {
            SavedQueryNode node = treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as SavedQueryNode;
            if (node != null && node.IsQuery) OnExecuteSavedQuery(node);
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                treeView_DoubleClick(sender, e);
                e.Handled = true;
            }
        }
    }
}
