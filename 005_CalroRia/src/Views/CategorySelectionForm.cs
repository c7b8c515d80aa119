/*
 * Shows a modal dialog listing the controller's category tree and returns the Guid of one chosen
 * category. On load, a TreeView is built from the category store's root node, skipping categories
 * whose rights mask shares no bit with the requested access, and then folders left empty are
 * pruned. Selecting a category node enables OK; SelectCategory shows the dialog and returns the
 * Guid only when it closes with OK, otherwise null. Window layout is restored in the constructor
 * and saved on closing under the same key.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalroRia.Views
{
    public class CategorySelectionForm : XtraForm
    {
        private MailDepotController mdc;
        /// <summary>
        /// Bit mask compared against each category's RightsMask, e.g. mask 0b0101 with access
        /// 0b0100 gives 4 and the category is shown, while access 0b0010 gives 0 and it is skipped.
        /// </summary>
        private int categoryAccess;
        /// <summary>
        /// Holds the Guid of the last category selected; choosing a folder afterwards leaves it
        /// unchanged but disables OK.
        /// </summary>
        private string selectedCategory;

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton cancelBtn;
        private SimpleButton okBtn;
        private TreeView categoryTreeView;
        private ImageList categoryTreeImageList;

        /// <summary>
        /// Null until a category node has been selected.
        /// </summary>
        public string SelectedCategory
        {
            get
            {
                return selectedCategory;
            }
        }

        public CategorySelectionForm(MailDepotController mdc, int categoryAccess)
        {
            InitializeComponent();

            this.mdc = mdc;
            this.categoryAccess = categoryAccess;

            // Runs after InitializeComponent so the saved layout overrides the designer values.
            Settings.RestoreFormLayout("CategorySelection", this);
        }

        private void CategorySelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.SaveFormLayout("CategorySelection", this);
        }

        private void CategorySelectionForm_Load(object sender, EventArgs e)
        {
            // OK stays disabled until AfterSelect lands on a category.
            okBtn.Enabled = false;
            UpdateCategoryTree();
        }

        private void CategorySelectionForm_Shown(object sender, EventArgs e)
        {
            categoryTreeView.Focus();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void RefreshCategoryTree()
        {
            categoryTreeView.Nodes.Clear();
            TreeNode node = new TreeNode(I18n.GetText("Loading"));
            node.ImageIndex = 0;
            node.SelectedImageIndex = node.ImageIndex;
            categoryTreeView.Nodes.Add(node);

            mdc.CategoryStore.Refresh();

            this.Invoke(new Action(UpdateCategoryTree));
        }

        private void UpdateCategoryTree()
        {
            // Building must come before pruning, because folders are added even when all their
            // categories are filtered out.
            categoryTreeView.Nodes.Clear();
            TreeNode treeNode = new TreeNode(I18n.GetText("ArchiveCategories"));
            treeNode.ImageIndex = 0;
            treeNode.SelectedImageIndex = treeNode.ImageIndex;
            // The root is tagged too, since the pruning step reads the Type of every node's Tag,
            // the root included.
            treeNode.Tag = mdc.CategoryStore.RootNode;
            categoryTreeView.Nodes.Add(treeNode);
            AddCategoryTreeNodes(treeNode, mdc.CategoryStore.RootNode);
            RemoveEmptyCategoryFolders(treeNode);
            categoryTreeView.Refresh();
            treeNode.ExpandAll();
        }

        private void AddCategoryTreeNodes(TreeNode treeNode, CategoryNode categoryNode)
        {
            foreach (CategoryNode node in categoryNode.ChildNodes)
            {
                if (node.Type == CategoryNodeType.CATEGORY && (node.RightsMask & categoryAccess) == 0)
                {
                    continue;
                }

                TreeNode childNode = new TreeNode(node.Name);
                if (node.Type == CategoryNodeType.FOLDER)
                {
                    childNode.ImageIndex = 1;
                }
                else if (node.Type == CategoryNodeType.CATEGORY)
                {
                    // Image 2 marks a readable category, or any category while audit is active;
                    // image 3 marks one without read access.
                    if (node.HasReadAccess || mdc.IsAuditActive)
                    {
                        childNode.ImageIndex = 2;
                    }
                    else
                    {
                        childNode.ImageIndex = 3;
                    }
                }
                childNode.SelectedImageIndex = childNode.ImageIndex;
                childNode.Checked = node.Selected;
                childNode.Tag = node;
                treeNode.Nodes.Add(childNode);

                // Depth-first recursion, so a folder's whole subtree is built before its next
                // sibling.
                AddCategoryTreeNodes(childNode, node);
            }
        }

        /// <summary>
        /// Prunes bottom-up: a folder A whose only child is an empty folder B loses B first, then
        /// has zero children and is removed itself.
        /// </summary>
        private void RemoveEmptyCategoryFolders(TreeNode node)
        {
            // Iterates backwards because node.Remove in a recursive call deletes from this same
            // Nodes collection.
            for (int i = node.Nodes.Count - 1; i >= 0; --i)
            {
                if ((node.Nodes[i].Tag as CategoryNode).Type == CategoryNodeType.FOLDER)
                {
                    RemoveEmptyCategoryFolders(node.Nodes[i]);
                }
            }

            if ((node.Tag as CategoryNode).Type == CategoryNodeType.FOLDER && node.Nodes.Count == 0)
            {
                node.Remove();
            }
        }

        private void categoryTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CategoryNode categoryNode = e.Node.Tag as CategoryNode;

            // The null check covers nodes without a CategoryNode tag; folders and the root disable
            // OK.
            if (categoryNode != null && categoryNode.Type == CategoryNodeType.CATEGORY)
            {
                selectedCategory = categoryNode.Guid;
                okBtn.Enabled = true;
            }
            else
            {
                okBtn.Enabled = false;
            }
        }

        private void categoryTreeView_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking acts as OK only when a category is selected.
            if (okBtn.Enabled)
            {
                okBtn.PerformClick();
            }
        }

        public static string SelectCategory(MailDepotController mdc, int categoryAccess)
        {
            // The using block disposes the form after SelectedCategory has been read.
            using (CategorySelectionForm f = new CategorySelectionForm(mdc, categoryAccess))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.SelectedCategory;
                }
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CategorySelectionForm));
            panelControl1 = new PanelControl();
            cancelBtn = new SimpleButton();
            okBtn = new SimpleButton();
            categoryTreeView = new TreeView();
            categoryTreeImageList = new ImageList(components);
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();

            panelControl1.Controls.Add(cancelBtn);
            panelControl1.Controls.Add(okBtn);
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";

            resources.ApplyResources(cancelBtn, "cancelBtn");
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Click += new EventHandler(cancelBtn_Click);

            resources.ApplyResources(okBtn, "okBtn");
            okBtn.Name = "okBtn";
            okBtn.Click += new EventHandler(okBtn_Click);

            resources.ApplyResources(categoryTreeView, "categoryTreeView");
            categoryTreeView.ImageList = categoryTreeImageList;
            categoryTreeView.Name = "categoryTreeView";
            categoryTreeView.AfterSelect += new TreeViewEventHandler(categoryTreeView_AfterSelect);
            categoryTreeView.DoubleClick += new EventHandler(categoryTreeView_DoubleClick);

            categoryTreeImageList.ImageStream = (ImageListStreamer)resources.GetObject("categoryTreeImageList.ImageStream");
            categoryTreeImageList.TransparentColor = Color.Transparent;
            categoryTreeImageList.Images.SetKeyName(0, "Folder.png");
            categoryTreeImageList.Images.SetKeyName(1, "Folder.png");
            categoryTreeImageList.Images.SetKeyName(2, "Category.png");
            categoryTreeImageList.Images.SetKeyName(3, "CategoryUser.png");

            AcceptButton = okBtn;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelBtn;
            Controls.Add(categoryTreeView);
            Controls.Add(panelControl1);
            Name = "CategorySelectionForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            FormClosing += new FormClosingEventHandler(CategorySelectionForm_FormClosing);
            Load += new EventHandler(CategorySelectionForm_Load);
            Shown += new EventHandler(CategorySelectionForm_Shown);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
