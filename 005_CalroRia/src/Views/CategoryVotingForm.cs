/*
 * Lists category suggestions that still wait for a vote and lets the user accept or reject them.
 * Selecting a category in the tree, which is built from the controller's category store, stores
 * its Guid in _selectedCategory and calls LoadGridData. LoadGridData queries the store for that
 * category's items in three states and binds the result to the grid. Accept and Reject send the
 * selected row ids and that category to the client, then reload the grid. The grid selection
 * decides which toolbar and popup buttons are enabled, and form and grid layouts are restored and
 * saved under the key "CategoryVoting".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using CalroRia.Common;

namespace CalroRia.Views
{
    public partial class CategoryVotingForm : XtraForm
    {
        /// <summary>
        /// Holds the query results: LoadGridData runs queries on it, and GridDataLoaded binds its
        /// QueryResult.Data to the grid.
        /// </summary>
        private MailDepotStore store;
        /// <summary>
        /// Supplies the category tree root through CategoryStore and the IsAuditActive flag that
        /// picks the category icons.
        /// </summary>
        private MailDepotController mdc;

        /// <summary>
        /// Guid of the category most recently chosen in the tree. It stays null until a category
        /// node is selected, which is why F5 checks it before reloading; the vote and show-votes
        /// calls also send it.
        /// </summary>
        private string _selectedCategory;
        /// <summary>
        /// Each LoadGridData call increments this counter and keeps its own copy. A load whose copy
        /// no longer matches has been overtaken and drops its result. Example: loads 1 and 2
        /// overlap, and when load 1 finishes the counter is 2, so load 1 returns without binding.
        /// </summary>
        private int _loadVersion;

        public CategoryVotingForm(MailDepotController mdc)
        {
            InitializeComponent();
            this.mdc = mdc;

            store = new MailDepotStore();

            Settings.RestoreFormLayout("CategoryVoting", this);
            // Makes the loading panel a child of the grid control, so showing it draws it inside
            // the grid area.
            loadingPanel.Parent = gridControl;
        }

        private void CategoryVotingForm_Load(object sender, EventArgs e)
        {
            // The grid layout is restored here in Load, while the form layout is already restored
            // in the constructor.
            Settings.RestoreGridLayout("CategoryVoting", gridControl);

            // Builds the tree before button states are set; with no rows loaded, all four buttons
            // start disabled.
            UpdateCategoryTree();
            UpdateBarItems();
        }

        private void CategoryVotingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves both layouts under the same key they are restored from, so the next opening of
            // the form finds them.
            Settings.SaveGridLayout("CategoryVoting", gridControl);
            Settings.SaveFormLayout("CategoryVoting", this);
        }

        // ----------------------------------------- Button click events -------------------------------------------

        private void ShowLoadingIndicator()
        {
            // Skips the call when the panel already shows. Otherwise Invoke runs Show on the UI
            // thread and waits until it has run.
            if (loadingPanel.Visible) return;
            Invoke(new MethodInvoker(delegate
            {
                loadingPanel.Show();
            }));
        }

        private void HideLoadingIndicator()
        {
            // The mirror of ShowLoadingIndicator: it returns early when the panel is already
            // hidden and hides it through Invoke otherwise.
            if (!loadingPanel.Visible) return;
            Invoke(new MethodInvoker(delegate
            {
                loadingPanel.Hide();
            }));
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateBarItems()
        {
            // View Mail and Show Votes act on one focused mail, so they need exactly one selected
            // row. Accept and Reject take the whole selection, so they need at least one. With
            // three rows selected, only Accept and Reject are enabled.
            barButtonItemViewMail.Enabled = gridView.SelectedRowsCount == 1;
            barButtonItemShowVotes.Enabled = gridView.SelectedRowsCount == 1;

            barButtonItemAccept.Enabled = gridView.SelectedRowsCount > 0;
            barButtonItemReject.Enabled = gridView.SelectedRowsCount > 0;
        }

        private void UpdateCategoryTree()
        {
            // Rebuilds the whole tree. The root node is tagged with the store's root, so
            // RemoveEmptyCategoryFolders can read its Type like that of any other node.
            categoryTreeView.Nodes.Clear();

            var archivenode = new TreeNode(I18n.GetText("ArchiveCategories"));
            archivenode.ImageIndex = 0;
            archivenode.SelectedImageIndex = archivenode.ImageIndex;
            archivenode.Tag = mdc.CategoryStore.RootNode;

            categoryTreeView.Nodes.Add(archivenode);

            // Pruning must follow building, because a folder's emptiness is only known after its
            // unreachable categories have been skipped.
            AddCategoryTreeNodes(archivenode, mdc.CategoryStore.RootNode);
            RemoveEmptyCategoryFolders(archivenode);

            categoryTreeView.Refresh();

            archivenode.ExpandAll();
        }

        /// <summary>
        /// Mirrors the category tree recursively. A category whose ControllerAccessMask is zero or
        /// less is skipped together with its whole subtree. Icons use the tree image list: 1 for a
        /// folder, 2 for a category with read access or while audit is active, and 3 otherwise. The
        /// Tag keeps the CategoryNode so that selection and pruning can read it later.
        /// </summary>
        private void AddCategoryTreeNodes(TreeNode treeNode, CategoryNode categoryNode)
        {
            foreach (var childCategory in categoryNode.ChildNodes)
            {
                if (childCategory.Type == CategoryNodeType.CATEGORY && childCategory.ControllerAccessMask <= 0) continue;

                var node = new TreeNode(childCategory.Name);
                if (childCategory.Type == CategoryNodeType.FOLDER)
                {
                    node.ImageIndex = 1;
                }
                else if (childCategory.Type == CategoryNodeType.CATEGORY)
                {
                    if (childCategory.HasReadAccess || mdc.IsAuditActive)
                    {
                        node.ImageIndex = 2;
                    }
                    else
                    {
                        node.ImageIndex = 3;
                    }
                }

                node.SelectedImageIndex = node.ImageIndex;
                node.Checked = childCategory.Selected;
                node.Tag = childCategory;

                treeNode.Nodes.Add(node);
                AddCategoryTreeNodes(node, childCategory);
            }
        }

        /// <summary>
        /// Works bottom-up. The loop runs backwards, so removing a child does not shift the indexes
        /// still to visit. It recurses before checking, so a folder that held only empty folders
        /// becomes empty itself and is removed as well. Example: folder A holds folder B with no
        /// categories; B is removed, then A has 0 children and is removed.
        /// </summary>
        private void RemoveEmptyCategoryFolders(TreeNode node)
        {
            for (var i = node.Nodes.Count - 1; i >= 0; i--)
            {
                var childNode = node.Nodes[i].Tag as CategoryNode;
                if (childNode.Type == CategoryNodeType.FOLDER)
                {
                    RemoveEmptyCategoryFolders(node.Nodes[i]);
                }
            }

            // The node passed in can also remove itself, the root included, when it is a folder
            // left without children.
            if ((node.Tag as CategoryNode).Type == CategoryNodeType.FOLDER && node.Nodes.Count == 0)
            {
                node.Remove();
            }
        }

        private async void categoryTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var selectedNode = e.Node.Tag as CategoryNode;
            if (selectedNode == null) return;
            // Folder and root selections return here, so the grid keeps whatever it showed before.
            if (selectedNode.Type != CategoryNodeType.CATEGORY) return;

            _selectedCategory = selectedNode.Guid;

            await LoadGridData();
        }

        private async Task LoadGridData()
        {
            // Limits the query to the selected category, the three listed states and non-deleted
            // items. It returns up to 10000 rows as one page, newest date first.
            var query = new AcsQuery
            {
                NewQuery = true,
                QueryString = "",
                Storages = new List<string>(),
                Categories = new List<string> { _selectedCategory },
                DeputyAddresses = new string[0],
                States = new List<CategoryIdState>
                {
                    CategoryIdState.CATEGORY_ID_UNCLEAR, CategoryIdState.CATEGORY_ID_BLOCKING_VOTE_CONFLICT,
                    CategoryIdState.CATEGORY_ID_BLOCKING_VOTE_PENDING
                },
                IncludeDeleted = false,
                MaxResults = 10000,
                MaxResponseTime = 60000,
                Page = 1,
                Rows = 10000,
                SortField = "date",
                SortDirection = "desc"
            };

            ShowLoadingIndicator();
            // The counter is incremented before the await, so the call started last always holds
            // the current number when the queries finish.
            var version = ++_loadVersion;
            await store.Query(query);
            // A newer load or a closed form owns the grid and the loading panel now.
            if (IsDisposed || version != _loadVersion) return;
            // Binding runs through Invoke, so the grid is touched on the UI thread.
            Invoke(new MethodInvoker(delegate
            {
                GridDataLoaded();
            }));
            HideLoadingIndicator();
        }

        private void GridDataLoaded()
        {
            // Replacing the DataSource replaces all rows, and the selection count may change with
            // them, so the buttons are recalculated afterwards.
            gridControl.DataSource = store.QueryResult.Data;

            UpdateBarItems();
        }

        private List<string> GetSelectedTransactionIDs()
        {
            // Collects the Id of each selected row, in the order that GetSelectedRows returns the
            // handles.
            var id = new List<string>();
            foreach (var handle in gridView.GetSelectedRows())
            {
                var item = (AcsQueryResultItem)gridView.GetRow(handle);
                id.Add(item.Id);
            }

            return id;
        }

        // ----------------------------------------- Grid events ---------------------------------------------------

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Converts the raw State value to an int and maps the codes 1, 4, 5, 6 and 7 to
            // localized labels; any other number shows the "NA" text. Example: a state of 4 shows
            // the "AwaitingVotes" text.
            if (e.Column == gridColumnVotingState)
            {
                var state = Convert.ToInt32(e.Value);
                switch (state)
                {
                    case 1:
                        e.DisplayText = I18n.GetText("Suggested");
                        break;
                    case 4:
                        e.DisplayText = I18n.GetText("AwaitingVotes");
                        break;
                    case 5:
                        e.DisplayText = I18n.GetText("Conflict");
                        break;
                    case 6:
                        e.DisplayText = I18n.GetText("AllAccepted");
                        break;
                    case 7:
                        e.DisplayText = I18n.GetText("AllRejected");
                        break;
                    default:
                        e.DisplayText = I18n.GetText("NA");
                        break;
                }
            }
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Supplies values only when the grid reads them. The image, sender and recipient
            // columns are unbound, so their cells come only from here.
            if (e.IsGetData)
            {
                var item = (AcsQueryResultItem)e.Row;

                if (e.Column == gridColumnImage)
                {
                    // The message type decides first: fetched and internal messages get their own
                    // icons. Only for other types does the direction choose incoming or outgoing,
                    // with any other direction falling back to the internal icon.
                    switch (item.MessageType)
                    {
                        case (int)MessageType.MESSAGE_TYPE_FETCHED:
                            e.Value = images.Images[(int)gridColumnIcons.FetchedMessage];
                            break;

                        case (int)MessageType.MESSAGE_TYPE_INTERNAL:
                            e.Value = images.Images[(int)gridColumnIcons.InternalMessage];
                            break;

                        default:
                            switch (item.Direction)
                            {
                                case (int)MessageDirection.MESSAGE_DIRECTION_INCOMING:
                                    e.Value = images.Images[(int)gridColumnIcons.Incoming];
                                    break;

                                case (int)MessageDirection.MESSAGE_DIRECTION_OUTGOING:
                                    e.Value = images.Images[(int)gridColumnIcons.OutGoing];
                                    break;

                                default:
                                    e.Value = images.Images[(int)gridColumnIcons.InternalMessage];
                                    break;
                            }
                            break;
                    }

                    return;
                }

                if (e.Column == gridColumnSender)
                {
                    var address = new EmailAddress(item.Sender);
                    // Shows the sender's display name, or the bare address when the name is empty.
                    if (address.Name.Equals(String.Empty))
                    {
                        e.Value = address.Address;
                    }
                    else
                    {
                        e.Value = address.Name;
                    }
                    return;
                }

                if (e.Column == gridColumnRecipient)
                {
                    // With no recipient list, the cell value stays unset and the cell is empty.
                    if (item.ToRecipients == null) return;

                    var toList = new List<EmailAddress>();
                    foreach (var s in item.ToRecipients)
                    {
                        toList.Add(new EmailAddress(s));
                    }

                    var toListStr = new List<string>();
                    foreach (var mailAddress in toList)
                    {
                        if (mailAddress.Name.Equals(String.Empty))
                        {
                            toListStr.Add(mailAddress.Address);
                        }
                        else
                        {
                            toListStr.Add(mailAddress.Name);
                        }
                    }

                    if (item.ToRecipients != null)
                    {
                        // Joins the recipients with "; ", each shown by name or by address when
                        // the name is empty. One named recipient and one unnamed recipient give
                        // "name; address".
                        e.Value = String.Join("; ", toListStr.ToArray());
                    }

                    return;
                }


            }
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Converts the current screen mouse position to grid coordinates, so that only a click
            // on a data row opens the menu; clicks on headers or on empty space are ignored.
            var row = gridView.GridControl.PointToClient(MousePosition);

            if (gridView.CalcHitInfo(row).HitTest != GridHitTest.Row)
            {
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                // The popup opens at the screen position of the mouse, not at the grid coordinate
                // computed above.
                popupMenu.ShowPopup(MousePosition);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            var row = gridView.GridControl.PointToClient(MousePosition);

            if (gridView.CalcHitInfo(row).HitTest != GridHitTest.Row)
            {
                return;
            }

            // Opening through the button follows the same path as the toolbar item.
            barButtonItemViewMail.PerformClick();
        }

        private async void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused mail, and F5 reloads only once a category has been chosen;
            // both keys are marked as handled.
            if (e.KeyValue == (int)Keys.Enter)
            {
                barButtonItemViewMail.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (!String.IsNullOrWhiteSpace(_selectedCategory))
                {
                    await LoadGridData();
                }
                e.Handled = true;
            }
        }

        // -------------------------------------------- Misc. methods ----------------------------------------------

        private void ShowFocusedMail()
        {
            // Opens only the focused row, not the whole selection, in a modal mail form. The
            // form's previous and next events are routed to grid navigation, and the using block
            // disposes the form after the dialog closes.
            var mail = (AcsQueryResultItem)gridView.GetFocusedRow();
            if (mail == null) return;

            using (var form = new MailForm())
            {
                var mailController = new MailDepotMailController();
                form.MailView.MailController = mailController;
                form.MailView.PreviousMail += MailView_PreviousMail;
                form.MailView.NextMail += MailView_NextMail;

                mailController.LoadMail(mail);
                form.ShowDialog();
            }
        }

        private void MailView_PreviousMail(object sender, EventArgs e)
        {
            // Loads the newly focused row into the same controller, so the open dialog shows it.
            // If focus cannot move up, the current row is loaded again.
            var senderMailView = sender as MailView;

            // Let the grid preselect the previous item, because the mailview has loaded the current mail already
            gridView.MovePrev();

            var mailItem = (AcsQueryResultItem)gridView.GetFocusedRow();
            (senderMailView.MailController as MailDepotMailController).LoadMail(mailItem);
        }

        private void MailView_NextMail(object sender, EventArgs e)
        {
            // Same as MailView_PreviousMail, but moves focus one row down.
            var senderMailView = sender as MailView;

            // Let the grid preselect the next item, because the mailview has loaded the current mail already
            gridView.MoveNext();

            var mailItem = (AcsQueryResultItem)gridView.GetFocusedRow();
            (senderMailView.MailController as MailDepotMailController).LoadMail(mailItem);
        }

        // -------------------------------------------- Menu & Toolbar --------------------------------------------

        private void barButtonItemViewMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFocusedMail();
        }

        private async void barButtonItemAccept_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ids are read before the await, so they match the selection at the time of the
            // click. On success the grid is reloaded before the confirmation appears. On failure
            // the indicator is hidden, the exception text is shown and the grid is not reloaded.
            var selectedTransactionIDs = GetSelectedTransactionIDs();
            ShowLoadingIndicator();
            try
            {
                await App.Instance.Client.VoteSuggestionAsync(_selectedCategory, selectedTransactionIDs, VoteType.ACCEPT);
                await LoadGridData();
            }
            catch (Exception ex)
            {
                HideLoadingIndicator();
                AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
                return;
            }
            HideLoadingIndicator();
            AlvarioMessageBox.ShowInformation(I18n.GetText("SuggestionsAccepted"), App.Instance.HostWindow);
        }

        private async void barButtonItemReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as Accept, with VoteType.REJECT and the rejection message.
            var selectedTransactionIDs = GetSelectedTransactionIDs();
            ShowLoadingIndicator();
            try
            {
                await App.Instance.Client.VoteSuggestionAsync(_selectedCategory, selectedTransactionIDs, VoteType.REJECT);
                await LoadGridData();
            }
            catch (Exception ex)
            {
                HideLoadingIndicator();
                AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
                return;
            }
            HideLoadingIndicator();
            AlvarioMessageBox.ShowInformation(I18n.GetText("SuggestionsRejected"), App.Instance.HostWindow);
        }

        private void barButtonItemShowVotes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row's Id together with the selected category to show that mail's
            // vote state.
            var mail = (AcsQueryResultItem)gridView.GetFocusedRow();
            if (mail == null) return;

            CategoryVotingStateForm.ShowState(_selectedCategory, mail.Id);
        }

        protected virtual void ml_UpdateControls()
        {
            // Applies the form's resources again to the form, the toolbar, the close button and
            // the grid, so their texts follow the resources of the current UI culture. The tree,
            // the panels and the images are not included.
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CategoryVotingForm));
            componentResourceManager.ApplyResources(this, "$this");
            componentResourceManager.ApplyResources(this.bar1, "bar1");
            componentResourceManager.ApplyResources(this.barButtonItemAccept, "barButtonItemAccept");
            componentResourceManager.ApplyResources(this.barButtonItemReject, "barButtonItemReject");
            componentResourceManager.ApplyResources(this.barButtonItemShowVotes, "barButtonItemShowVotes");
            componentResourceManager.ApplyResources(this.barButtonItemViewMail, "barButtonItemViewMail");
            componentResourceManager.ApplyResources(this.closeBtn, "closeBtn");
            componentResourceManager.ApplyResources(this.gridColumnDate, "gridColumnDate");
            componentResourceManager.ApplyResources(this.gridColumnRecipient, "gridColumnRecipient");
            componentResourceManager.ApplyResources(this.gridColumnSender, "gridColumnSender");
            componentResourceManager.ApplyResources(this.gridColumnSubject, "gridColumnSubject");
            componentResourceManager.ApplyResources(this.gridColumnVotingState, "gridColumnVotingState");
            componentResourceManager.ApplyResources(this.gridControl, "gridControl");
            componentResourceManager.ApplyResources(this.gridView, "gridView");
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Hides the filter editor entry from the column header menu, in line with
            // AllowFilterEditor being off. The entry is found by its localized caption.
            if (e.MenuType == GridMenuType.Column)
            {
                ((DXSubMenuItem)e.Menu).Items[GridLocalizer.Active.GetLocalizedString(GridStringId.MenuColumnFilterEditor)].Visible = false;
            }
        }
    }
}
