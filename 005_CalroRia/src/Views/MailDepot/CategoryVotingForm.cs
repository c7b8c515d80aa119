/*
 * Lets the user pick an archive category from a tree and vote to accept or reject the mails
 * waiting for a decision in it. The tree is built from the controller's category store, and
 * categories without controller access, plus groups left with no children, are removed. Selecting
 * a category starts an asynchronous query; its completion binds the rows to the grid on the UI
 * thread. The grid selection decides which toolbar and popup commands are enabled, and
 * Accept/Reject send the selected row IDs to the mail depot service. The client exception handler
 * is added in Load and removed in FormClosing; form and grid layouts are restored and saved under
 * the key "CategoryVoting".
 */
namespace CalroRia.Views.MailDepot
{
    using MultiLang;
    using Solterix.Api;
    using Solterix.Api.Controller;
    using Solterix.Api.Legacy;
    using Solterix.Api.Model.Entity;
    using Solterix.Api.Model.Store;
    using CalroRia.Common;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CategoryVotingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private query store created in the constructor; its QueryResult feeds the grid, while
        /// the category tree comes from mdc instead.
        /// </summary>
        private Solterix.Api.Model.Store.MailDepotStore store;
        /// <summary>
        /// Supplies the category tree (CategoryStore) and the IsAuditActive flag used to choose
        /// category icons.
        /// </summary>
        private Solterix.Api.Controller.MailDepotController mdc;
        /// <summary>
        /// Guid of the last Category node selected in the tree; null until one is chosen, and
        /// reused by F5 reloads, Accept/Reject and Show votes.
        /// </summary>
        private string selectedCategory;

        public CategoryVotingForm(Solterix.Api.Controller.MailDepotController mdc)
        {
            this.InitializeComponent();

            this.mdc = mdc;

            // restore layout
            this.store = new MailDepotStore();
            // Restored in the constructor so the saved size and position apply before the form is
            // first shown.
            CalroRia.Settings.RestoreFormLayout("CategoryVoting", this);

            // Reparented onto the grid so the panel sits inside the grid area while a query runs.
            this.loadingPanel.Parent = this.gridControl;
        }

        private void CategoryVotingForm_Load(object sender, EventArgs e)
        {
            // The handler is added on a shared client instance, so FormClosing must remove it or
            // the instance keeps a reference to this closed form.
            Solterix.Api.ClientController.Instance.OnException += new Solterix.Api.OnErrorHandler(this.ClientErrorHandler);

            // restore grid layout
            CalroRia.Settings.RestoreGridLayout("CategoryVoting", this.gridControl);

            // Builds the tree from whatever the category store holds now; no server refresh is
            // made here.
            this.UpdateCategoryTree();
        }

        private void CategoryVotingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing through a new delegate works because delegates compare equal by target and
            // method.
            Solterix.Api.ClientController.Instance.OnException -= new Solterix.Api.OnErrorHandler(this.ClientErrorHandler);

            // save grid layout
            CalroRia.Settings.SaveGridLayout("CategoryVoting", this.gridControl);

            // save layout
            CalroRia.Settings.SaveFormLayout("CategoryVoting", this);
        }

        /// <summary>
        /// Any client exception hides the panel so a failed query does not leave the loading
        /// indicator up.
        /// </summary>
        void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            HideLoadingIndicator();
        }

        /// <summary>
        /// Query callbacks may arrive off the UI thread, so the call is marshalled through Invoke
        /// when needed; HideLoadingIndicator does the same.
        /// </summary>
        private void ShowLoadingIndicator()
        {
            if (this.loadingPanel.InvokeRequired)
            {
                this.loadingPanel.Invoke(new Action(this.loadingPanel.Show));
            }
            else
            {
                this.loadingPanel.Show();
            }
        }

        private void HideLoadingIndicator()
        {
            if (this.loadingPanel.InvokeRequired)
            {
                this.loadingPanel.Invoke(new Action(this.loadingPanel.Hide));
            }
            else
            {
                this.loadingPanel.Hide();
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// View mail and Show votes act on the focused row and need exactly one selected row;
        /// Accept and Reject act on every selected row. With 3 rows selected only Accept and Reject
        /// are enabled; with none, all four are disabled.
        /// </summary>
        private void UpdateBarItems()
        {
            this.barButtonItemViewMail.Enabled = this.gridView.SelectedRowsCount == 1;
            this.barButtonItemShowVotes.Enabled = this.gridView.SelectedRowsCount == 1;
            this.barButtonItemAccept.Enabled = this.gridView.SelectedRowsCount > 0;
            this.barButtonItemReject.Enabled = this.gridView.SelectedRowsCount > 0;
        }

        /// <summary>
        /// Shows a placeholder node, then refreshes the store; the callback is marshalled with
        /// Invoke and UpdateCategoryTree clears the placeholder when it rebuilds.
        /// </summary>
        private void RefreshCategoryTree()
        {
            this.categoryTreeView.Nodes.Clear();
            TreeNode node = new TreeNode(ml.ml_string(115, "Loading ..."));
            node.ImageIndex = 0;
            node.SelectedImageIndex = node.ImageIndex;
            this.categoryTreeView.Nodes.Add(node);

            this.mdc.CategoryStore.Refresh((sender,e) => this.categoryTreeView.Invoke(new Action(this.UpdateCategoryTree)));
        }

        /// <summary>
        /// Rebuilds the whole tree; the root is tagged with the store's root node because
        /// RemoveEmptyCategoryFolders reads the Tag of every node it visits, the root included.
        /// </summary>
        private void UpdateCategoryTree()
        {
            this.categoryTreeView.Nodes.Clear();

            TreeNode rootNode = new TreeNode(MultiLang.ml.ml_string(142, "Archive categories"));
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = rootNode.ImageIndex;
            rootNode.Tag = this.mdc.CategoryStore.RootNode;
            this.categoryTreeView.Nodes.Add(rootNode);

            this.AddCategoryTreeNodes(rootNode, this.mdc.CategoryStore.RootNode);
            // Pruning must follow AddCategoryTreeNodes, since a group only becomes empty after its
            // inaccessible categories were skipped.
            this.RemoveEmptyCategoryFolders(rootNode);
            this.categoryTreeView.Refresh();
            rootNode.ExpandAll();
        }

        /// <summary>
        /// Depth-first copy of the category tree. A Category with ControllerAccessMask of 0 or less
        /// is skipped together with its whole subtree. Groups get image 1; categories get image 2
        /// when readable or when audit is active, else image 3.
        /// </summary>
        private void AddCategoryTreeNodes(TreeNode treeNode, CategoryNode categoryNode)
        {
            foreach (CategoryNode childCategoryNode in categoryNode.ChildNodes)
            {
                if ((childCategoryNode.Type == CategoryNodeType.Category) && (childCategoryNode.ControllerAccessMask <= 0))
                {
                    continue;
                }

                TreeNode newNode = new TreeNode(childCategoryNode.Name);

                if (childCategoryNode.Type == CategoryNodeType.CategoryGroup)
                {
                    newNode.ImageIndex = 1;
                }
                else if (childCategoryNode.Type == CategoryNodeType.Category)
                {

                    if (childCategoryNode.HasReadAccess || this.mdc.IsAuditActive)
                    {
                        newNode.ImageIndex = 2;
                    }
                    else
                    {
                        newNode.ImageIndex = 3;
                    }
                }

                newNode.SelectedImageIndex = newNode.ImageIndex;
                // Checked mirrors the store's Selected flag, and Tag keeps the CategoryNode for
                // the selection and pruning code.
                newNode.Checked = childCategoryNode.Selected;
                newNode.Tag = childCategoryNode;
                treeNode.Nodes.Add(newNode);

                // Recurses for categories as well as groups, so a category's children are added
                // under it.
                this.AddCategoryTreeNodes(newNode, childCategoryNode);
            }
        }

        /// <summary>
        /// Removes groups that end up with no children, working bottom-up. The loop runs backwards
        /// because removing a child shifts the indexes of later siblings. Child groups are pruned
        /// first, so a group holding only an empty group is removed too: if A contains only empty
        /// B, B goes, A is left with 0 nodes and goes as well. Every visited node's Tag must be a
        /// CategoryNode, or the .Type access throws.
        /// </summary>
        private void RemoveEmptyCategoryFolders(TreeNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                if ((node.Nodes[i].Tag as CategoryNode).Type == CategoryNodeType.CategoryGroup)
                {
                    this.RemoveEmptyCategoryFolders(node.Nodes[i]);
                }
            }

            if (((node.Tag as CategoryNode).Type == CategoryNodeType.CategoryGroup) && (node.Nodes.Count == 0))
            {
                // Detaches the node from its parent, or from the tree view itself when the node is
                // the root.
                node.Remove();
            }
        }

        /// <summary>
        /// Only Category nodes load data; selecting a group or the root leaves the grid and
        /// selectedCategory unchanged.
        /// </summary>
        private void categoryTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CategoryNode selectedNode = e.Node.Tag as CategoryNode;
            if (selectedNode != null)
            {
                if (selectedNode.Type == CategoryNodeType.Category)
                {
                    this.selectedCategory = selectedNode.Guid;
                    this.LoadGridData(this.selectedCategory);
                }
            }
        }

        /// <summary>
        /// Queries the mails of the category that wait for a vote: suggested, awaiting votes or in
        /// conflict, newest first. Store_QueryCompleted binds the result.
        /// </summary>
        private void LoadGridData(string categoryGuid)
        {
            // Filters only on this category and on the three states that still wait for a
            // decision; the other fields are fixed values.
            TRoAcsQuery query = new TRoAcsQuery();
            query.NewQuery = true;
            query.QueryString = "";
            query.Storages = new string[0];
            query.Categories = new string[] { categoryGuid };
            query.DeputyAddresses = new string[0];
            query.States = new TRoCategoryIdState[] { TRoCategoryIdState.sets_Suggested, TRoCategoryIdState.sets_Conflict, TRoCategoryIdState.sets_WaitingForVote };
            query.IncludeDeleted = false;
            // Page 1 with Rows equal to MaxResults returns up to 10000 matches in one page, so the
            // grid never pages.
            query.MaxResults = 10000;
            query.MaxResponseTime = 60000;
            query.Page = 1;
            query.Rows = 10000;
            query.SortField = "date";
            query.SortDirection = "desc";

            // Shown before the query starts; it is hidden again by Store_QueryCompleted or by
            // ClientErrorHandler.
            this.ShowLoadingIndicator();
            this.store.Query(query, this.Store_QueryCompleted);
        }

        private void GridDataLoaded()
        {
            // Rebinding replaces the old rows, so the bar items are recomputed for the new
            // selection.
            this.gridControl.DataSource = this.store.QueryResult.Rows;
            this.UpdateBarItems();
        }

        private void Store_QueryCompleted(object sender, EventArgs e)
        {
            // Invoke is synchronous, so the grid is bound before the indicator is hidden.
            this.Invoke(new Action(this.GridDataLoaded));
            this.HideLoadingIndicator();
        }

        /// <summary>
        /// Turns the selected grid row handles into row IDs, in the order GetSelectedRows returns
        /// them; with no selection the array is empty.
        /// </summary>
        private string[] GetSelectedTransactionIDs()
        {
            List<string> selectedIDs = new List<string>();
            foreach (int i in this.gridView.GetSelectedRows())
            {
                // Relies on every bound row being a TRoAcsQueryResultItem, which is what the
                // store's QueryResult rows hold.
                TRoAcsQueryResultItem row = (TRoAcsQueryResultItem)this.gridView.GetRow(i);
                selectedIDs.Add(row.ID);
            }
            return selectedIDs.ToArray();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Maps the numeric State value to localized text; any value outside these five cases
            // shows "n/a". The query asks for only three states, but accepted and rejected are
            // mapped too.
            if (e.Column == this.gridColumnVotingState)
            {
                switch (Convert.ToInt32(e.Value))
                {
                    case (int)TRoCategoryIdState.sets_Suggested:
                        e.DisplayText = ml.ml_string(272, "Suggested");
                        break;
                    case (int)TRoCategoryIdState.sets_WaitingForVote:
                        e.DisplayText = ml.ml_string(273, "Awaiting votes");
                        break;
                    case (int)TRoCategoryIdState.sets_Conflict:
                        e.DisplayText = ml.ml_string(274, "Conflict");
                        break;
                    case (int)TRoCategoryIdState.sets_AllAccepted:
                        e.DisplayText = ml.ml_string(275, "All accepted");
                        break;
                    case (int)TRoCategoryIdState.sets_AllRejected:
                        e.DisplayText = ml.ml_string(276, "All rejected");
                        break;
                    default:
                        e.DisplayText = "n/a";
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the three unbound columns per row on read; writes are ignored because the view is
        /// not editable.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                TRoAcsQueryResultItem row = (TRoAcsQueryResultItem)e.Row;
                if (e.Column == this.gridColumnImage)
                {
                    // MessageType wins over Direction: type 3 gives image 5 and type 4 gives image
                    // 4. Any other type falls back to Direction: 1 gives image 3, 2 gives image 2,
                    // else image 4. For example, type 1 with direction 2 shows Images[2].
                    switch (row.MessageType)
                    {
                    case 3:
                        e.Value = this.images.Images[5];
                        break;
                    case 4:
                        e.Value = this.images.Images[4];
                        break;
                    default:
                        switch (row.Direction)
                        {
                        case 1:
                            e.Value = this.images.Images[3];
                            break;
                        case 2:
                            e.Value = this.images.Images[2];
                            break;
                        default:
                            e.Value = this.images.Images[4];
                            break;
                        }
                        break;
                    }
                }
                else if (e.Column == this.gridColumnSender)
                {
                    // Shows the display name, or the bare address when the parsed name is empty.
                    EmailAddress address = new EmailAddress(row.Sender);
                    if (address.Name.Equals(String.Empty))
                    {
                        e.Value = address.Address;
                    }
                    else
                    {
                        e.Value = address.Name;
                    }
                }
                else if (e.Column == this.gridColumnRecipient)
                {
                    // A null recipient list leaves the cell without a value.
                    if (row.ToRecipients == null)
                    {
                        return;
                    }
                    List<EmailAddress> recipients = new List<EmailAddress>();
                    foreach (string rcp in row.ToRecipients)
                    {
                        recipients.Add(new EmailAddress(rcp));
                    }

                    // Each recipient becomes its name, or its address when the name is empty, and
                    // the parts are joined with "; ". Names A and B give "A; B"; an empty list
                    // gives an empty string.
                    List<string> reci = new List<string>();
                    foreach (EmailAddress e2 in recipients)
                    {
                        if (e2.Name.Equals(String.Empty))
                        {
                            reci.Add(e2.Address);
                        }
                        else
                        {
                            reci.Add(e2.Name);
                        }
                    }

                    if (row.ToRecipients != null)
                    {
                        e.Value = String.Join("; ", reci.ToArray());
                    }
                }
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.UpdateBarItems();
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the current cursor position, so the popup opens only when the click lands
            // on a row cell, not on headers or empty space.
            Point p = this.gridView.GridControl.PointToClient(Control.MousePosition);
            if (this.gridView.CalcHitInfo(p).HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                this.popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Same row-cell check as MouseUp; a double-click on a cell opens the mail through the
            // View mail button's click handler.
            Point p = this.gridView.GridControl.PointToClient(Control.MousePosition);
            if (this.gridView.CalcHitInfo(p).HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                return;
            }

            this.barButtonItemViewMail.PerformClick();
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused mail; F5 reruns the query for the current category, and does
            // nothing before a category has been chosen.
            if (e.KeyValue == 13)
            {
                barButtonItemViewMail.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                if (!string.IsNullOrWhiteSpace(this.selectedCategory))
                {
                    this.LoadGridData(this.selectedCategory);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the focused row in a modal viewer. Previous and Next move the grid focus and load
        /// the newly focused row into the same controller, so the viewer follows the grid's current
        /// sort order. The using block disposes the form once ShowDialog returns.
        /// </summary>
        private void ShowFocusedMail()
        {
            TRoAcsQueryResultItem mail = (TRoAcsQueryResultItem)this.gridView.GetFocusedRow();
            if (mail == null)
            {
                return;
            }

            using (MailForm form = new MailForm())
            {
                MailDepotMailController mc = new MailDepotMailController();
                form.MailView.MailController = mc;
                form.MailView.PreviousMail += this.MailView_PreviousMail;
                form.MailView.NextMail += new EventHandler(this.MailView_NextMail);
                mc.LoadMail(mail);
                form.ShowDialog();
            }
        }

        private void MailView_PreviousMail(object sender, EventArgs e)
        {
            // Loads whichever row is focused after the move into the viewer's controller, which
            // must be the MailDepotMailController set in ShowFocusedMail.
            MailView mailView = sender as MailView;
            this.gridView.MovePrev();
            TRoAcsQueryResultItem mail = (TRoAcsQueryResultItem)this.gridView.GetFocusedRow();
            (mailView.MailController as MailDepotMailController).LoadMail(mail);
        }

        private void MailView_NextMail(object sender, EventArgs e)
        {
            MailView mailView = sender as MailView;
            this.gridView.MoveNext();
            TRoAcsQueryResultItem mail = (TRoAcsQueryResultItem)this.gridView.GetFocusedRow();
            (mailView.MailController as MailDepotMailController).LoadMail(mail);
        }

        private void barButtonItemViewMail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ShowFocusedMail();
        }

        private void barButtonItemAccept_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends one Accepted vote for all selected IDs in selectedCategory; the callback only
            // shows a message, so the grid keeps showing the old states until it is reloaded.
            var selectedIds = this.GetSelectedTransactionIDs();
            ClientController.Instance.Client.MailDepotServiceAsync.VoteSuggestion(this.selectedCategory, selectedIds, TRoCategoryIdState.sets_Accepted, () => Utils.ShowInfo(ml.ml_string(277, "Suggestions accepted.")));
        }

        private void barButtonItemReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as Accept with the Rejected state; the rows stay in the grid until the next
            // reload.
            var selectedIds = this.GetSelectedTransactionIDs();
            ClientController.Instance.Client.MailDepotServiceAsync.VoteSuggestion(this.selectedCategory, selectedIds, TRoCategoryIdState.sets_Rejected, () => Utils.ShowInfo(ml.ml_string(278, "Suggestions rejected.")));
        }

        private void barButtonItemShowVotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the focused row, not the selection; the button is only enabled when exactly one
            // row is selected.
            var selectedRows = (TRoAcsQueryResultItem)this.gridView.GetFocusedRow();
            if (selectedRows != null)
            {
                CategoryVotingStateForm.ShowState(this.selectedCategory, selectedRows.ID);
            }
        }

        /// <summary>
        /// Reapplies the resource values to the form and the listed components; the tree, the image
        /// column and the loading panel are not in this list.
        /// </summary>
        protected virtual void ml_UpdateControls()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryVotingForm));
            resources.ApplyResources(this, "$this");
            resources.ApplyResources(this.bar1, "bar1");
            resources.ApplyResources(this.barButtonItemAccept, "barButtonItemAccept");
            resources.ApplyResources(this.barButtonItemReject, "barButtonItemReject");
            resources.ApplyResources(this.barButtonItemShowVotes, "barButtonItemShowVotes");
            resources.ApplyResources(this.barButtonItemViewMail, "barButtonItemViewMail");
            resources.ApplyResources(this.closeBtn, "closeBtn");
            resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
            resources.ApplyResources(this.gridColumnRecipient, "gridColumnRecipient");
            resources.ApplyResources(this.gridColumnSender, "gridColumnSender");
            resources.ApplyResources(this.gridColumnSubject, "gridColumnSubject");
            resources.ApplyResources(this.gridColumnVotingState, "gridColumnVotingState");
            resources.ApplyResources(this.gridControl, "gridControl");
            resources.ApplyResources(this.gridView, "gridView");
        }

        #region Form Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes everything created with it, such as the image
            // lists, the bar manager and the popup menu.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryVotingForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.categoryTreeView = new System.Windows.Forms.TreeView();
            this.categoryTreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.loadingPanel = new CalroRia.Common.LoadingPanel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVotingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.closeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAccept = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowVotes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewMail = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.categoryTreeView);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.loadingPanel);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 203;
            // 
            // categoryTreeView
            // 
            resources.ApplyResources(this.categoryTreeView, "categoryTreeView");
            this.categoryTreeView.ImageList = this.categoryTreeImageList;
            this.categoryTreeView.Name = "categoryTreeView";
            this.categoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.categoryTreeView_AfterSelect);
            // 
            // categoryTreeImageList
            // 
            this.categoryTreeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("categoryTreeImageList.ImageStream")));
            this.categoryTreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.categoryTreeImageList.Images.SetKeyName(0, "Folder.png");
            this.categoryTreeImageList.Images.SetKeyName(1, "Folder.png");
            this.categoryTreeImageList.Images.SetKeyName(2, "Category.png");
            this.categoryTreeImageList.Images.SetKeyName(3, "CategoryUser.png");
            // 
            // loadingPanel
            // 
            this.loadingPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("loadingPanel.Appearance.BackColor")));
            this.loadingPanel.Appearance.Options.UseBackColor = true;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.loadingPanel, "loadingPanel");
            this.loadingPanel.Name = "loadingPanel";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnDate,
            this.gridColumnSubject,
            this.gridColumnSender,
            this.gridColumnRecipient,
            this.gridColumnVotingState});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit3;
            this.gridColumnImage.FieldName = "gridColumnImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.AllowSize = false;
            this.gridColumnImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnImage.OptionsColumn.FixedWidth = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnImage.OptionsFilter.AllowFilter = false;
            this.gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.InitialImage = null;
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // gridColumnDate
            // 
            resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
            this.gridColumnDate.DisplayFormat.FormatString = "G";
            this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDate.FieldName = "Date";
            this.gridColumnDate.Name = "gridColumnDate";
            // 
            // gridColumnSubject
            // 
            resources.ApplyResources(this.gridColumnSubject, "gridColumnSubject");
            this.gridColumnSubject.FieldName = "Subject";
            this.gridColumnSubject.Name = "gridColumnSubject";
            // 
            // gridColumnSender
            // 
            resources.ApplyResources(this.gridColumnSender, "gridColumnSender");
            this.gridColumnSender.FieldName = "gridColumnSender";
            this.gridColumnSender.Name = "gridColumnSender";
            this.gridColumnSender.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnSender.OptionsFilter.AllowFilter = false;
            this.gridColumnSender.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnRecipient
            // 
            resources.ApplyResources(this.gridColumnRecipient, "gridColumnRecipient");
            this.gridColumnRecipient.FieldName = "gridColumnRecipient";
            this.gridColumnRecipient.Name = "gridColumnRecipient";
            this.gridColumnRecipient.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnVotingState
            // 
            resources.ApplyResources(this.gridColumnVotingState, "gridColumnVotingState");
            this.gridColumnVotingState.FieldName = "State";
            this.gridColumnVotingState.Name = "gridColumnVotingState";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.closeBtn);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // closeBtn
            // 
            resources.ApplyResources(this.closeBtn, "closeBtn");
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAccept,
            this.barButtonItemReject,
            this.barButtonItemShowVotes,
            this.barButtonItemViewMail});
            this.barManager.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAccept, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReject, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemShowVotes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemViewMail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAccept
            // 
            resources.ApplyResources(this.barButtonItemAccept, "barButtonItemAccept");
            this.barButtonItemAccept.Glyph = global::CalroRia.Properties.Resources.Accept;
            this.barButtonItemAccept.Id = 0;
            this.barButtonItemAccept.Name = "barButtonItemAccept";
            this.barButtonItemAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAccept_ItemClick);
            // 
            // barButtonItemReject
            // 
            resources.ApplyResources(this.barButtonItemReject, "barButtonItemReject");
            this.barButtonItemReject.Glyph = global::CalroRia.Properties.Resources.Reject;
            this.barButtonItemReject.Id = 1;
            this.barButtonItemReject.Name = "barButtonItemReject";
            this.barButtonItemReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReject_ItemClick);
            // 
            // barButtonItemShowVotes
            // 
            resources.ApplyResources(this.barButtonItemShowVotes, "barButtonItemShowVotes");
            this.barButtonItemShowVotes.Glyph = global::CalroRia.Properties.Resources.ShowCategoryVoting;
            this.barButtonItemShowVotes.Id = 2;
            this.barButtonItemShowVotes.Name = "barButtonItemShowVotes";
            this.barButtonItemShowVotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowVotes_ItemClick);
            // 
            // barButtonItemViewMail
            // 
            resources.ApplyResources(this.barButtonItemViewMail, "barButtonItemViewMail");
            this.barButtonItemViewMail.Glyph = global::CalroRia.Properties.Resources.MailView;
            this.barButtonItemViewMail.Id = 3;
            this.barButtonItemViewMail.Name = "barButtonItemViewMail";
            this.barButtonItemViewMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewMail_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            this.images.InsertImage(global::CalroRia.Properties.Resources.Category, "Category", typeof(global::CalroRia.Properties.Resources), 0);
            this.images.Images.SetKeyName(0, "Category");
            this.images.InsertImage(global::CalroRia.Properties.Resources.Passphrase, "Passphrase", typeof(global::CalroRia.Properties.Resources), 1);
            this.images.Images.SetKeyName(1, "Passphrase");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailIncoming, "mail_incoming", typeof(global::CalroRia.Properties.Resources), 2, "MailIncoming");
            this.images.Images.SetKeyName(2, "mail_incoming");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailOutgoing, "mail_outgoing", typeof(global::CalroRia.Properties.Resources), 3, "MailOutgoing");
            this.images.Images.SetKeyName(3, "mail_outgoing");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailInternal, "exchange", typeof(global::CalroRia.Properties.Resources), 4, "MailInternal");
            this.images.Images.SetKeyName(4, "exchange");
            this.images.InsertImage(global::CalroRia.Properties.Resources.Outlook, "outlook", typeof(global::CalroRia.Properties.Resources), 5, "Outlook");
            this.images.Images.SetKeyName(5, "outlook");
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAccept),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReject),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowVotes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewMail)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // CategoryVotingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CategoryVotingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CategoryVotingForm_FormClosing);
            this.Load += new System.EventHandler(this.CategoryVotingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton closeBtn;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView categoryTreeView;
        /// <summary>
        /// Index positions 0 to 3 are the ImageIndex values set in UpdateCategoryTree and
        /// AddCategoryTreeNodes; reordering the list changes the tree icons.
        /// </summary>
        private System.Windows.Forms.ImageList categoryTreeImageList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAccept;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReject;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowVotes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewMail;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVotingState;
        /// <summary>
        /// Indexes 2 to 5 are picked in gridView_CustomUnboundColumnData, so inserting or
        /// reordering images changes the mail icons.
        /// </summary>
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private CalroRia.Common.LoadingPanel loadingPanel;
        #endregion
    }
}
