/*
 * Shows the mail depot's archive category tree as a modal picker and returns the chosen category's
 * Guid. On load the tree is built from the controller's category store: categories lacking the
 * requested rights are skipped, then folders left empty are pruned. Only a selected category node
 * enables OK, and OK or a double-click closes the dialog with OK so that SelectCategory can read
 * SelectedCategory.
 */
using Solterix.Api.Controller;
using Solterix.Api.Model.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CalroRia.Views.MailDepot
{
    using MailDepotController = Solterix.Api.Controller.MailDepotController;
    using CategoryNode = Solterix.Api.Model.Entity.CategoryNode;
    using Settings = global::CalroRia.Settings;

    public partial class CategorySelectionForm : XtraForm
    {
        private MailDepotController mdc;
        /// <summary>
        /// Rights bitmask a category must share at least one bit with to be listed.
        /// </summary>
        private int categoryAccess;
        private string selectedCategory;

        public string SelectedCategory { get { return selectedCategory; } }

        public CategorySelectionForm(MailDepotController mdc, int categoryAccess)
        {
            this.InitializeComponent();
            this.mdc = mdc;
            this.categoryAccess = categoryAccess;

            // Uses the same "CategorySelection" key that FormClosing saves under, so size and
            // position carry over between openings.
            Settings.RestoreFormLayout("CategorySelection", this);
        }

        private void CategorySelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.SaveFormLayout("CategorySelection", this);
        }

        private void CategorySelectionForm_Load(object sender, EventArgs e)
        {
            // OK stays disabled until AfterSelect sees a category node, so the dialog cannot
            // return OK without a selection.
            this.okBtn.Enabled = false;
            this.UpdateCategoryTree();
        }

        private void CategorySelectionForm_Shown(object sender, EventArgs e)
        {
            this.categoryTreeView.Focus();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RefreshCategoryTree()
        {
            this.categoryTreeView.Nodes.Clear();
            var loadNode = new TreeNode(MultiLang.ml.ml_string(115, "Loading ..."));
            loadNode.ImageIndex = 0;
            loadNode.SelectedImageIndex = loadNode.ImageIndex;
            this.categoryTreeView.Nodes.Add(loadNode);

            // The refresh callback may arrive off the UI thread, so Invoke rebuilds the tree on
            // the tree view's thread.
            this.mdc.CategoryStore.Refresh(new EventHandler((o, ea) => { this.categoryTreeView.Invoke(new Action(this.UpdateCategoryTree)); }));
        }

        private void UpdateCategoryTree()
        {
            this.categoryTreeView.Nodes.Clear();
            var rootNode = new TreeNode(MultiLang.ml.ml_string(142, "Archive categories"));
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = rootNode.ImageIndex;
            rootNode.Tag = mdc.CategoryStore.RootNode;
            this.categoryTreeView.Nodes.Add(rootNode);
            this.AddCategoryTreeNodes(rootNode, mdc.CategoryStore.RootNode);
            this.RemoveEmptyCategoryFolders(rootNode);
            this.categoryTreeView.Refresh();
            rootNode.ExpandAll();
        }

        /// <summary>
        /// Recurses depth-first, mirroring the store's hierarchy and keeping each source
        /// CategoryNode in Tag for later type checks. Folders are always added. A category is
        /// skipped when its RightsMask shares no bit with categoryAccess, e.g. mask 0b0101 with
        /// access 0b0010 gives 0.
        /// </summary>
        private void AddCategoryTreeNodes(TreeNode treeNode, CategoryNode categoryNode)
        {
            foreach (var childNode in categoryNode.ChildNodes)
            {
                if (childNode.Type == CategoryNodeType.CategoryType && (childNode.RightsMask & this.categoryAccess) == 0)
                    continue;

                var childTreeNode = new TreeNode(childNode.Name);

                if (childNode.Type == CategoryNodeType.FolderType)
                {
                    childTreeNode.ImageIndex = 1;
                }
                else if (childNode.Type == CategoryNodeType.CategoryType)
                {
                    // Image 2 is used when the user has read access or audit is active; otherwise
                    // image 3 is used.
                    if (childNode.HasReadAccess || this.mdc.IsAuditActive)
                        childTreeNode.ImageIndex = 2;
                    else
                        childTreeNode.ImageIndex = 3;
                }

                childTreeNode.SelectedImageIndex = childTreeNode.ImageIndex;

                childTreeNode.Checked = childNode.Selected;

                childTreeNode.Tag = childNode;
                treeNode.Nodes.Add(childTreeNode);
                this.AddCategoryTreeNodes(childTreeNode, childNode);
            }
        }

        /// <summary>
        /// Walks children from the end because removing a node shifts later indexes. Children are
        /// pruned before the parent is tested, so a folder holding only empty folders also
        /// disappears.
        /// </summary>
        private void RemoveEmptyCategoryFolders(TreeNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                if ((node.Nodes[i].Tag as CategoryNode).Type == CategoryNodeType.FolderType)
                {
                    this.RemoveEmptyCategoryFolders(node.Nodes[i]);
                }
            }

            // This also applies to the node passed in, so the root is removed if its tag is a
            // folder and nothing is left under it.
            if ((node.Tag as CategoryNode).Type == CategoryNodeType.FolderType && node.Nodes.Count == 0)
            {
                node.Remove();
            }
        }

        private void categoryTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CategoryNode categoryNode = e.Node.Tag as CategoryNode;
            if (categoryNode != null && categoryNode.Type == CategoryNodeType.CategoryType)
            {
                // A folder click disables OK but keeps the last Guid. The stored value is only
                // returned after OK, which requires a category node to be selected.
                this.selectedCategory = categoryNode.Guid;
                this.okBtn.Enabled = true;
            }
            else
            {
                this.okBtn.Enabled = false;
            }
        }

        private void categoryTreeView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click accepts only when the selected node is a category.
            if (this.okBtn.Enabled)
                this.okBtn.PerformClick();
        }

        /// <summary>
        /// Returns the chosen category Guid, or null when the dialog closes any other way than OK.
        /// </summary>
        public static string SelectCategory(MailDepotController mdc, int categoryAccess)
        {
            using (var form = new CategorySelectionForm(mdc, categoryAccess))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.SelectedCategory;
                }
            }

            return null;
        }
    }
}
