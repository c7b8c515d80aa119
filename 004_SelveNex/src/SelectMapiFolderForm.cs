namespace SelveNex
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// Modal folder picker over the Outlook stores. After OK, FolderEntryID and StoreID name the
    /// chosen folder (NameSpace.GetFolderFromID takes both); they stay null when nothing was
    /// chosen.
    /// </summary>
    public class SelectMapiFolderForm : Form
    {
        private _Application outlookApp;
        private TreeView folderTree;
        private Button buttonOK;
        private Button buttonCancel;
        private Panel panelButtons;

        public SelectMapiFolderForm(_Application outlookApp)
        {
            this.outlookApp = outlookApp;
            this.InitializeComponent();
            this.LoadFolders();
        }

        public string FolderEntryID { get; private set; }

        public string StoreID { get; private set; }

        /// <summary>
        /// One tree node per folder, the stores at the top; each node's Tag is its
        /// SelectFolderTreeNodeData.
        /// </summary>
        private void LoadFolders()
        {
            NameSpace nameSpace = outlookApp.GetNamespace("MAPI");
            try
            {
                this.folderTree.BeginUpdate();
                this.AddFolders(this.folderTree.Nodes, nameSpace.Folders);
                foreach (TreeNode storeNode in this.folderTree.Nodes)
                {
                    storeNode.Expand();
                }
            }
            finally
            {
                this.folderTree.EndUpdate();
                if (nameSpace != null)
                {
                    Marshal.ReleaseComObject(nameSpace);
                }
            }
        }

        private void AddFolders(TreeNodeCollection nodes, Folders folders)
        {
            // Outlook COM collections are 1-based.
            for (int i = 1; i <= folders.Count; i++)
            {
                MAPIFolder folder = folders[i];
                try
                {
                    SelectFolderTreeNodeData data = new SelectFolderTreeNodeData(folder.EntryID, folder.StoreID, folder.Name);
                    TreeNode node = new TreeNode(data.ToString());
                    node.Tag = data;
                    nodes.Add(node);
                    this.AddFolders(node.Nodes, folder.Folders);
                }
                finally
                {
                    Marshal.ReleaseComObject(folder);
                }
            }
        }

        private void folderTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.buttonOK.Enabled = e.Node != null && e.Node.Tag is SelectFolderTreeNodeData;
        }

        private void folderTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null && e.Node.Tag is SelectFolderTreeNodeData)
            {
                this.folderTree.SelectedNode = e.Node;
                this.buttonOK.PerformClick();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectFolderTreeNodeData data = this.folderTree.SelectedNode == null ? null : this.folderTree.SelectedNode.Tag as SelectFolderTreeNodeData;
            if (data == null)
            {
                return;
            }

            this.FolderEntryID = data.EntryID;
            this.StoreID = data.StoreID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.folderTree = new TreeView();
            this.panelButtons = new Panel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();

            this.folderTree.Dock = DockStyle.Fill;
            this.folderTree.HideSelection = false;
            this.folderTree.Name = "folderTree";
            this.folderTree.AfterSelect += new TreeViewEventHandler(this.folderTree_AfterSelect);
            this.folderTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.folderTree_NodeMouseDoubleClick);

            this.panelButtons.Size = new System.Drawing.Size(300, 40);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";

            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(134, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.Text = MultiLang.ml.ml_string(62, "OK");
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);

            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(215, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.Text = "Cancel";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(300, 380);
            this.Controls.Add(this.folderTree);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "SelectMapiFolderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select folder";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
