using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solterix.Api.Legacy;
using CalroRia.Common;

namespace CalroRia.Views.MailDepot
{
    using SavedQueryStore = Solterix.Api.Model.Store.SavedQueryStore;
    using SavedQueryNode = Solterix.Api.Model.Entity.SavedQueryNode;

    /// <summary>
    /// Edits the saved-query tree of a store in place: new folder, rename (F2 or a second click),
    /// delete; a double click on a query raises ExecuteSavedQuery. The caller saves the store on
    /// OK and reloads it on Cancel.
    /// </summary>
    public class SavedQueriesForm : XtraForm
    {
        private readonly SavedQueryStore savedQueryStore;

        private TreeView treeView;
        private PanelControl panelControl1;
        private SimpleButton newFolderBtn;
        private SimpleButton deleteBtn;
        private SimpleButton okBtn;
        private SimpleButton cancelBtn;

        public event ExecuteSavedQueryHandler ExecuteSavedQuery;

        /// <summary>
        /// newQuery, when given, is added to the top folder and its name opened for editing.
        /// </summary>
        public SavedQueriesForm(SavedQueryStore savedQueryStore, TRoSavedQuery newQuery)
        {
            InitializeComponent();
            this.savedQueryStore = savedQueryStore;

            if (savedQueryStore.RootNode == null) return;
            SavedQueriesView.FillTree(treeView, savedQueryStore.RootNode);
            if (newQuery != null)
            {
                if (String.IsNullOrEmpty(newQuery.Name)) newQuery.Name = MultiLang.ml.ml_string(18, "Advanced query");
                SavedQueryNode node = new SavedQueryNode(newQuery);
                savedQueryStore.RootNode.Add(node);
                TreeNode treeNode = SavedQueriesView.CreateTreeNode(node);
                treeView.Nodes.Add(treeNode);
                treeView.SelectedNode = treeNode;
                Shown += (sender, e) => treeNode.BeginEdit();
            }
        }

        private SavedQueryNode SelectedNode
        {
            get { return treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as SavedQueryNode; }
        }

        private void newFolderBtn_Click(object sender, EventArgs e)
        {
            if (savedQueryStore.RootNode == null) return;

            // The new folder goes into the selected folder, else beside the selected query.
            SavedQueryNode parent = SelectedNode;
            TreeNodeCollection treeNodes = treeView.SelectedNode == null ? treeView.Nodes : treeView.SelectedNode.Nodes;
            if (parent == null || !parent.IsFolder)
            {
                parent = parent == null || parent.ParentNode == null ? savedQueryStore.RootNode : parent.ParentNode;
                treeNodes = treeView.SelectedNode == null || treeView.SelectedNode.Parent == null ? treeView.Nodes : treeView.SelectedNode.Parent.Nodes;
            }

            TRoSavedQueryFolder folder = new TRoSavedQueryFolder();
            folder.Name = "New folder";
            SavedQueryNode node = new SavedQueryNode(folder);
            parent.Add(node);
            TreeNode treeNode = SavedQueriesView.CreateTreeNode(node);
            treeNodes.Add(treeNode);
            treeView.SelectedNode = treeNode;
            treeNode.BeginEdit();
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            SavedQueryNode node = SelectedNode;
            if (node == null || node.ParentNode == null) return;
            if (!Utils.Confirm(MultiLang.ml.ml_string(105, "Do you want to delete the selected items?"))) return;

            node.Remove();
            treeView.SelectedNode.Remove();
        }

        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            SavedQueryNode node = e.Node.Tag as SavedQueryNode;
            if (node == null || String.IsNullOrWhiteSpace(e.Label))
            {
                e.CancelEdit = true;
                return;
            }
            if (node.IsFolder) node.Folder.Name = e.Label.Trim();
            else node.Query.Name = e.Label.Trim();
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && treeView.SelectedNode != null)
            {
                treeView.SelectedNode.BeginEdit();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                deleteBtn.PerformClick();
                e.Handled = true;
            }
        }

        private void treeView_DoubleClick(object sender, EventArgs e)
        {
            SavedQueryNode node = SelectedNode;
            if (node != null && node.IsQuery && ExecuteSavedQuery != null)
            {
                ExecuteSavedQuery(this, new ExecuteSavedQueryEventArgs(node));
            }
        }

        private void InitializeComponent()
        {
            treeView = new TreeView();
            panelControl1 = new PanelControl();
            newFolderBtn = new SimpleButton();
            deleteBtn = new SimpleButton();
            okBtn = new SimpleButton();
            cancelBtn = new SimpleButton();
            SuspendLayout();

            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.LabelEdit = true;
            treeView.Name = "treeView";
            treeView.AfterLabelEdit += treeView_AfterLabelEdit;
            treeView.KeyDown += treeView_KeyDown;
            treeView.DoubleClick += treeView_DoubleClick;

            newFolderBtn.Text = "New folder";
            newFolderBtn.Location = new Point(8, 8);
            newFolderBtn.Size = new Size(85, 23);
            newFolderBtn.Name = "newFolderBtn";
            newFolderBtn.Click += newFolderBtn_Click;
            deleteBtn.Text = MultiLang.ml.ml_string(15, "Delete");
            deleteBtn.Location = new Point(99, 8);
            deleteBtn.Size = new Size(75, 23);
            deleteBtn.Name = "deleteBtn";
            deleteBtn.Click += deleteBtn_Click;
            okBtn.Text = MultiLang.ml.ml_string(62, "OK");
            okBtn.DialogResult = DialogResult.OK;
            okBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            okBtn.Location = new Point(237, 8);
            okBtn.Size = new Size(75, 23);
            okBtn.Name = "okBtn";
            cancelBtn.Text = "Cancel";
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelBtn.Location = new Point(318, 8);
            cancelBtn.Size = new Size(75, 23);
            cancelBtn.Name = "cancelBtn";
            panelControl1.Size = new Size(400, 40);
            panelControl1.Controls.Add(newFolderBtn);
            panelControl1.Controls.Add(deleteBtn);
            panelControl1.Controls.Add(okBtn);
            panelControl1.Controls.Add(cancelBtn);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";

            CancelButton = cancelBtn;
            ClientSize = new Size(400, 360);
            Controls.Add(treeView);
            Controls.Add(panelControl1);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = MultiLang.ml.ml_string(614, "Saved queries");
            Name = "SavedQueriesForm";
            ResumeLayout(false);
        }
    }
}
