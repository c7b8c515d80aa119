/*
 * Provides a mail-archive browsing view: it runs simple, advanced and category searches through
 * the mail depot controller and shows the results either as a flat grid or as a reply tree.
 * Results come back on a callback, are marshalled onto the UI thread, deduplicated into the shared
 * dataSource array and bound to whichever list is visible. From that array the view previews the
 * focused mail, opens it in a dialog and runs actions on the selection: save, deliver, forward,
 * history, Outlook, category assignment and audit sessions. OnActivated builds the view lazily on
 * first use and subscribes to the global command bar and error events, and OnDeactivated removes
 * those handlers and saves the layouts. The search button's Enabled state doubles as the "query
 * running" flag that every query path checks and resets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using Solterix.Api;
using Solterix.Api.Controller;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;
using Solterix.Api.Model.Store;
using Solterix.Api.Model.Ui;

using CalroRia.Common;
using CalroRia.Debug;

namespace CalroRia.Views.MailDepot
{
    using MailDepotController = Solterix.Api.Controller.MailDepotController;
    using MailDepotMailController = Solterix.Api.Controller.MailDepotMailController;
    using SavedQueryStore = Solterix.Api.Model.Store.SavedQueryStore;
    using CategoryNode = Solterix.Api.Model.Entity.CategoryNode;
    using Settings = global::CalroRia.Settings;

    public partial class MailDepotView : CalroRia.Base.BaseView
    {
        /// <summary>
        /// Created in InitializeView, so every method that touches it (UpdateBarItems,
        /// RefreshCategoryTree, the queries) must run after the first activation. It runs the
        /// queries and holds the category store, the audit flag, the include-deleted option, the
        /// single category and the last saved query.
        /// </summary>
        MailDepotController mdc;
        MailDepotAdvancedQueryForm advancedQueryForm;
        /// <summary>
        /// Built lazily by GetMailController and shared by the preview pane and the modal MailForm,
        /// so both show whatever mail was loaded last.
        /// </summary>
        MailDepotMailController mailController;
        SavedQueryStore savedQueryStore;
        /// <summary>
        /// Non-null from the moment an audit is picked in StartAudit until OnFinishAudit.
        /// OnActivated uses it to choose which of the start/finish audit commands is visible.
        /// </summary>
        TRoArchiveAuditSession auditSession;

        /// <summary>
        /// Created on the first preview and docked into the split container's second panel. It is
        /// kept for the life of the view and only cleared when nothing is focused.
        /// </summary>
        MailView mailView;
        
        /// <summary>
        /// Makes InitializeView a one-time step, however often the view is activated.
        /// </summary>
        bool initialized;
        /// <summary>
        /// True between OnActivated and OnDeactivated; PreviewFocusedMail does nothing while it is
        /// false.
        /// </summary>
        bool active;

        /// <summary>
        /// The deduplicated result rows, bound to the grid or the tree. Tree node Ids are used
        /// directly as indexes into this array, so it must be the same array the tree is bound to.
        /// </summary>
        TRoAcsQueryResultItem[] dataSource;

        /// <summary>
        /// Starts as Bottom. Because the setter returns early on an unchanged value, assigning
        /// Bottom while the field still holds this start value leaves the split container and the
        /// reading-area buttons in their designer state.
        /// </summary>
        MailReadingType mailViewType = MailReadingType.Bottom;
        bool showTreeList;
        bool hideSavedQueries;
        bool hideCategories;

        /// <summary>
        /// Lives from DeliverSelectedMessage until AllTasksFinished. StartDeliverMessage reads the
        /// target address back from its Tags while tasks run.
        /// </summary>
        ProgressForm progressForm;
        /// <summary>
        /// These two fields carry the file name and the encryption choice from DownloadMessage to
        /// the MailPreparedForDownload callback. They are read when the callback runs, so they hold
        /// the values of the most recent call.
        /// </summary>
        String saveMessageFilename;
        bool saveEncryptedMessage;

        /// <summary>
        /// Only builds the designer controls; controller, layouts and data are set up on first
        /// activation.
        /// </summary>
        public MailDepotView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches between the flat grid and the reply tree. The tree links rows through the
        /// designer's RfcMsgID key and RfcParentMsgID parent fields. The hidden control is unbound
        /// and the visible one is bound to the same dataSource, so the selection helpers, which
        /// branch on this flag, always read the bound control.
        /// </summary>
        public bool ShowTreeList
        {
            get
            {
                return showTreeList;
            }
            set
            {
                // An unchanged value returns here, so repeated assignments from settings cost
                // nothing and do not rebind.
                if (showTreeList == value) return;
                showTreeList = value;

                if (showTreeList == true)
                {
                    gcMailDepot.DataSource = null;
                    gcMailDepot.Visible = false;
                    treeList.Visible = true;
                    treeList.Dock = DockStyle.Fill;
                    // The loading overlay is moved into the visible list; otherwise it would be
                    // shown inside the hidden control.
                    loadingPanel.Parent = treeList;

                    treeList.DataSource = dataSource;
                    // Expanding every node shows whole threads at once rather than only top-level
                    // messages.
                    treeList.ExpandAll();
                }
                else
                {
                    treeList.DataSource = null;
                    treeList.Visible = false;
                    gcMailDepot.Visible = true;
                    gcMailDepot.Dock = DockStyle.Fill;
                    loadingPanel.Parent = gcMailDepot;

                    gcMailDepot.DataSource = dataSource;
                }
            }
        }

        /// <summary>
        /// Places the reading pane. Off shows only the list panel; Right splits side by side;
        /// Bottom splits top and bottom. Each layout change re-centres the splitter, e.g. a 900
        /// pixel wide control set to Right gets SplitterPosition 450.
        /// </summary>
        public MailReadingType MailViewType
        {
            get
            {
                return mailViewType;
            }
            set
            {
                if (mailViewType == value) return;
                mailViewType = value;
                if (mailViewType == MailReadingType.Off)
                {
                    mainSplitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
                else
                {
                    mainSplitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    // Horizontal true puts the panels side by side, which is the Right layout;
                    // Bottom keeps them stacked.
                    mainSplitContainerControl.Horizontal = mailViewType == MailReadingType.Right;
                    if (mainSplitContainerControl.Horizontal)
                    {
                        mainSplitContainerControl.SplitterPosition = mainSplitContainerControl.Width / 2;
                    }
                    else
                    {
                        mainSplitContainerControl.SplitterPosition = mainSplitContainerControl.Height / 2;
                    }
                }

                // The buttons share designer group 11, so pressing one releases the other two and
                // the menu always reflects the current layout, including when the layout is forced
                // by policy or by an audit.
                switch (MailViewType)
                {
                    case MailReadingType.Off:
                        barButtonItemReadingAreaOff.Down = true;
                        break;
                    case MailReadingType.Bottom:
                        barButtonItemReadingAreaBottom.Down = true;
                        break;
                    case MailReadingType.Right:
                        barButtonItemReadingAreaRight.Down = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows or hides the saved-queries dock panel. The click handler persists the value and
        /// InitializeView restores it.
        /// </summary>
        public bool HideSavedQueries
        {
            get
            {
                return hideSavedQueries;
            }
            set
            {
                if (hideSavedQueries == value) return;
                hideSavedQueries = value;

                if (hideSavedQueries == true)
                {
                    savedQueriesDockPanel.Visibility = DockVisibility.Hidden;
                }
                else
                {
                    savedQueriesDockPanel.Visibility = DockVisibility.Visible;
                }
            }
        }

        /// <summary>
        /// Shows or hides the categories dock panel. UpdateCategoryTree also hides it when the tree
        /// is empty, so the panel is visible only when both allow it.
        /// </summary>
        public bool HideCategories
        {
            get
            {
                return hideCategories;
            }
            set
            {
                if (hideCategories == value) return;
                hideCategories = value;

                if (hideCategories == true)
                {
                    categoriesDockPanel.Visibility = DockVisibility.Hidden;
                }
                else
                {
                    categoriesDockPanel.Visibility = DockVisibility.Visible;
                }
            }
        }

        /// <summary>
        /// One-time setup on first activation. The controller is created before anything that reads
        /// it: the category refresh, UpdateBarItems and the layout properties. Stored grid, tree
        /// and dock layouts are restored before the toggles are applied, so the settings-driven
        /// visibility wins over the restored layout.
        /// </summary>
        private void InitializeView()
        {
            if (initialized) return;

            advancedQueryForm = new MailDepotAdvancedQueryForm();
            mdc = new MailDepotController();

            InitTreeList();

            // The keys used here match the ones OnDeactivated saves under, so changing one
            // requires changing both.
            Settings.RestoreGridLayout("MailDepotView", gcMailDepot);
            Settings.RestoreTreeListLayout("MailDepotTreeView", treeList);
            Settings.RestoreDockManagerLayout("MailDepotView", dockManager);

            savedQueriesDockPanel.Text = MultiLang.ml.ml_string(614, "Saved queries");
            categoriesDockPanel.Text = MultiLang.ml.ml_string(610, "Categories");

            // Each toggle is applied through its property and then mirrored onto its check button,
            // so the menu shows the restored state.
            HideSavedQueries = Settings.GetValue<bool>("HideSavedQueries", false);
            barButtonItemHideSavedQueries.Down = HideSavedQueries;
            HideCategories = Settings.GetValue<bool>("HideCategories", false);
            barButtonItemHideCategories.Down = HideCategories;
            ShowTreeList = Settings.GetValue<bool>("ShowTreeList", false);
            barButtonItemShowTreeList.Down = ShowTreeList;

            // Applied after the panels are set up, because the group policy may force the reading
            // pane off regardless of the stored choice.
            SetMailViewType();

            RefreshCategoryTree();

            UpdateBarItems();
            barStaticItemAudit.Visibility = BarItemVisibility.Never;

            savedQueryStore = new SavedQueryStore();
            savedQueriesView.ExecuteSavedQuery += ExecuteSavedQueryHandler;
            savedQueriesView.SavedQueryStore = savedQueryStore;
            // The empty callback means no UI reaction is needed once the saved queries are loaded;
            // the saved-queries view already holds the store.
            savedQueryStore.Refresh((sender, ea) => { });

            // The prompt shows the caption of the pressed search-field button; the designer
            // presses the button tagged 8 by default.
            repositoryItemTextEditQuery.NullValuePrompt = GetSearchFieldsDescription();

            // It reads the same setting as the earlier assignment, so the setter's equality check
            // makes it a no-op unless the stored value changed in between.
            ShowTreeList = Settings.GetValue<bool>("ShowTreeList", false);

            initialized = true;
        }

        /// <summary>
        /// The tree's size column is formatted through ByteFormatter. The grid formats its size
        /// column in gridView_CustomColumnDisplayText instead, because the two controls use
        /// separate formatting paths.
        /// </summary>
        void InitTreeList()
        {
            treeListColumnSize.Format.FormatType = FormatType.Custom;
            treeListColumnSize.Format.Format = new ByteFormatter();
        }

        /// <summary>
        /// Runs on every activation. Setup happens only the first time, while the settings, event
        /// subscriptions, command bar state and deputy addresses are reapplied each time. The
        /// handlers added here are removed in OnDeactivated, which works because delegates to the
        /// same target and method compare equal. Finally, a simple query runs when neither the grid
        /// nor the tree has data, which is the case on first activation and after an audit starts
        /// or ends.
        /// </summary>
        public override void OnActivated()
        {
            base.OnActivated();

            active = true;

            InitializeView();

            // The setting key ends in "Periode" and must be used exactly as written; 5 is the
            // default when nothing is stored.
            mdc.DefaultArchiveDisplayPeriod = Settings.GetValue<int>("DefaultArchiveDisplayPeriode", 5);

            ClientController.Instance.OnException += new OnErrorHandler(ClientErrorHandler);

            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();
            CommandBarController.Instance.CommandBar.RibbonGroupSetVisible(CommandBarGroupId.CMD_GROUP_MAIL, true);

            // Only one of the two audit commands is visible at a time, depending on whether an
            // audit session is open.
            if (auditSession == null)
            {
                CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_START_AUDIT, true);
                CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT, false);
            }
            else
            {
                CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_START_AUDIT, false);
                CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT, true);
            }

            CommandBarController.Instance.ComandBarItemClick += new ComandBarItemClickHandler(OnCommandBarItemClick);
            CommandBarController.Instance.ExecuteSavedQuery += ExecuteSavedQueryHandler;

            // Adressliste 
            String aliasesString = Settings.GetValue<String>("SelectedDeputies", "");
            if (String.IsNullOrWhiteSpace(aliasesString) == false)
            {
                // The stored list is split on commas, matching the comma join written by
                // SelectDeputies.
                ClientController.Instance.Client.Session.AddressStore.SetSelectedAddresses(aliasesString.Split(','));
                // Sind keine der gespeicherten Adressen mehr vorhanden, werden alle Adressen wieder selektiert
                if (ClientController.Instance.Client.Session.AddressStore.GetSelectedAddresses().Length == 0)
                {
                    foreach (var item in ClientController.Instance.Client.Session.AddressStore.UserAddresses)
                    {
                        item.Selected = true;
                    }
                }
            }
            // suche ausführen wenn sie notwendig ist
            if ((gcMailDepot.DataSource == null) && (treeList.DataSource == null))
                PerformSimpleQuery();
        }

        /// <summary>
        /// Group policy takes priority: if previews are disabled the pane stays off. Otherwise the
        /// stored integer is used, and any value outside 0 to 2 falls back to Bottom; for example a
        /// stored 7 gives Bottom.
        /// </summary>
        private void SetMailViewType()
        {
            if (ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisablePreview)
            {
                MailViewType = MailReadingType.Off;
            }
            else
            {
                int value = Settings.GetValue<int>("MailViewType", (int)MailReadingType.Bottom);
                if (value < 0 || value > 2) value = (int)MailReadingType.Bottom;
                MailViewType = (MailReadingType)value;
            }
        }

        /// <summary>
        /// Clearing active first stops focus changes from loading previews during teardown. The
        /// global handlers are removed so a hidden view no longer reacts to command bar clicks or
        /// client errors, and the layouts are saved under the keys InitializeView restores.
        /// </summary>
        public override void OnDeactivated()
        {
            active = false;

            ClientController.Instance.OnException -= new OnErrorHandler(ClientErrorHandler);

            CommandBarController.Instance.ComandBarItemClick -= new ComandBarItemClickHandler(OnCommandBarItemClick);
            CommandBarController.Instance.ExecuteSavedQuery -= ExecuteSavedQueryHandler;

            Settings.SaveGridLayout("MailDepotView", gcMailDepot);
            Settings.SaveTreeListLayout("MailDepotTreeView", treeList);
            Settings.SaveDockManagerLayout("MailDepotView", dockManager);

            base.OnDeactivated();
        }
        #region Fehlerbehandlung
        /// <summary>
        /// A client error may mean a query callback will never arrive, so the busy state is cleared
        /// here; without this the search button would stay disabled and every later query would
        /// return early.
        /// </summary>
        private void ClientErrorHandler(Object sender, ExceptionEventArgs e)
        {
            HideLoadingIndicator();
            barButtonItemSearch.Enabled = true;
        }

        /// <summary>
        /// Query callbacks may call this from a non-UI thread, so the call is marshalled with
        /// Invoke when the panel requires it.
        /// </summary>
        private void ShowLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new Action(() => loadingPanel.Show()));
                return;
            }
            loadingPanel.Show();
        }

        /// <summary>
        /// This is the counterpart of ShowLoadingIndicator and uses the same marshalling, because
        /// it is called from query callbacks and from the error handler.
        /// </summary>
        private void HideLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new Action(() => loadingPanel.Hide()));
                return;
            }
            loadingPanel.Hide();
        }
        #endregion

        /// <summary>
        /// Replaces the tree with a single "Loading" placeholder and starts an asynchronous store
        /// refresh. The callback marshals UpdateCategoryTree onto the UI thread, so the real nodes
        /// replace the placeholder later. The placeholder has no Tag, which is why the node
        /// handlers check for a null Tag.
        /// </summary>
        private void RefreshCategoryTree()
        {
            DebugLogForm.DebugLog("Start RefreshCategoryTree");

            categoryTreeView.Nodes.Clear();

            TreeListNode loadingNode = categoryTreeView.AppendNode(null, null);
            loadingNode.SetValue(0, MultiLang.ml.ml_string(115, "Loading ..."));
            loadingNode.ImageIndex = 0;
            loadingNode.SelectImageIndex = loadingNode.ImageIndex;

            mdc.CategoryStore.Refresh((sender, ea) => categoryTreeView.Invoke(new Action(UpdateCategoryTree)));
            
            DebugLogForm.DebugLog("End RefreshCategoryTree");
        }

        /// <summary>
        /// Rebuilds the tree under one root node that carries the store's RootNode as its Tag,
        /// prunes folders that end up without categories, and expands everything. The dock panel
        /// stays hidden when nothing remains under the root or when the user has hidden it.
        /// </summary>
        private void UpdateCategoryTree()
        {
            DebugLogForm.DebugLog("Start UpdateCategoryTree");

            categoryTreeView.Nodes.Clear();

            TreeListNode archiveNode = categoryTreeView.AppendNode(null, null);
            archiveNode.SetValue(0, MultiLang.ml.ml_string(142, "Archive categories"));
            archiveNode.ImageIndex = 0;
            archiveNode.SelectImageIndex = archiveNode.ImageIndex;
            archiveNode.Tag = mdc.CategoryStore.RootNode;

            AddCategoryTreeNodes(archiveNode, mdc.CategoryStore.RootNode);
            RemoveEmptyCategoryFolders(archiveNode);

            categoryTreeView.Refresh();
            archiveNode.ExpandAll();

            if (archiveNode.Nodes.Count == 0 || hideCategories == true)
                categoriesDockPanel.Visibility = DockVisibility.Hidden;
            else
                categoriesDockPanel.Visibility = DockVisibility.Visible;

            DebugLogForm.DebugLog("End UpdateCategoryTree");
        }

        /// <summary>
        /// Depth-first copy of the category hierarchy. Path nodes get image 1; categories get image
        /// 2 when readable or during an audit, and image 3 otherwise; any other type keeps the
        /// default image. Every tree node keeps its CategoryNode in Tag and starts checked when the
        /// category is marked Selected.
        /// </summary>
        private void AddCategoryTreeNodes(TreeListNode treeNode, CategoryNode categoryNode)
        {
            DebugLogForm.DebugLog("Start AddCategoryTreeNode: " + categoryNode.Name);

            foreach (CategoryNode childNode in categoryNode.ChildNodes)
            {
                TreeListNode newTreeNode = categoryTreeView.AppendNode(null, treeNode);
                newTreeNode.SetValue(0, childNode.Name);
                if (childNode.Type == CategoryNodeType.Path)
                {
                    newTreeNode.ImageIndex = 1;
                }
                else if(childNode.Type == CategoryNodeType.Category)
                {
                    if (childNode.HasReadAccess || mdc.IsAuditActive)
                        newTreeNode.ImageIndex = 2;
                    else
                        newTreeNode.ImageIndex = 3;
                }
                newTreeNode.SelectImageIndex = newTreeNode.ImageIndex;
                newTreeNode.Checked = childNode.Selected;
                newTreeNode.Tag = childNode;
                AddCategoryTreeNodes(newTreeNode, childNode);
            }

            DebugLogForm.DebugLog("End AddCategoryTreeNode: " + categoryNode.Name);
        }

        /// <summary>
        /// Post-order pruning. Child folders are handled first, walking backward so that removing
        /// one does not shift the indexes still to visit, and then the node itself is removed if it
        /// is a Path with no children left. Example: folder A holding only an empty folder B loses
        /// B first, then has zero children and is removed too. Every node visited must carry a
        /// CategoryNode in Tag.
        /// </summary>
        private void RemoveEmptyCategoryFolders(TreeListNode node)
        {
            DebugLogForm.DebugLog("Start RemoveEmptyCategoryFolders: " + node.GetValue(0)?.ToString());

            for (Int32 i = node.Nodes.Count - 1; i >= 0; i--)
            {
                if ((node.Nodes[i].Tag as CategoryNode).Type == CategoryNodeType.Path)
                {
                    RemoveEmptyCategoryFolders(node.Nodes[i]);
                }
            }

            if ((node.Tag as CategoryNode).Type == CategoryNodeType.Path && node.Nodes.Count == 0)
            {
                node.Remove();
            }

            DebugLogForm.DebugLog("End RemoveEmptyCategoryFolders: " + node.GetValue(0)?.ToString());
        }

        /// <summary>
        /// Copies the checkbox state back into the category model, but only for real categories;
        /// checking a folder node changes nothing in the model. The null Tag check skips the
        /// loading placeholder.
        /// </summary>
        private void categoryTreeView_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            if (e.ChangeType == NodeChangeTypeEnum.CheckedState)
            {
                if (e.Node.Tag == null) return;
                CategoryNode node = e.Node.Tag as CategoryNode;
                if (node.Type == CategoryNodeType.Category)
                {
                    node.Selected = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// Runs a category query only when exactly one node is selected and it is a real category,
        /// not a folder.
        /// </summary>
        private void categoryTreeView_DoubleClick(object sender, EventArgs e)
        {
            if (categoryTreeView.Selection.Count != 1) return;

            CategoryNode category = categoryTreeView.Selection[0].Tag as CategoryNode;

            if (category != null && category.Type == CategoryNodeType.Category)
            {
                PerformCategoryQuery(category.Guid);
            }
        }

        /// <summary>
        /// F5 rebuilds the category tree from the server.
        /// </summary>
        private void categoryTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshCategoryTree();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds dataSource from the result rows, keeping one row per RfcMsgID, since the tree
        /// uses that field as its key. Rows with an empty or "&lt;&gt;" message ID get one made
        /// from their own ID. For example, rows with IDs 7 and 9 that both carry "&lt;a@b&gt;" keep
        /// only row 7, and a row with ID 12 and an empty message ID becomes "&lt;12&gt;". Items are
        /// changed in place. A null input clears the data.
        /// </summary>
        private void UpdateDataSource(TRoAcsQueryResultItem[] rows)
        {
            if (rows != null)
            {
                Dictionary<String, TRoAcsQueryResultItem> filterRows = new Dictionary<String, TRoAcsQueryResultItem>();
                foreach (TRoAcsQueryResultItem item in rows)
                {
                    if (item.RfcMsgID.Equals("") || item.RfcMsgID.Equals("<>"))
                    {
                        item.RfcMsgID = "<" + item.ID + ">";
                    }
                    if (!filterRows.ContainsKey(item.RfcMsgID)) filterRows.Add(item.RfcMsgID, item);
                }
                
                dataSource = new TRoAcsQueryResultItem[filterRows.Count];
                filterRows.Values.CopyTo(dataSource, 0);
            }
            else
            {
                dataSource = null;
            }

            // The visible list is rebound. If focus moved during the rebind, the focus-changed
            // handler has already previewed the new mail. If focus stayed, the preview is
            // refreshed here. The tree also refreshes when nothing is focused, so the pane is
            // cleared after an empty result.
            if (ShowTreeList == true)
            {
                Object focusNode = treeList.FocusedNode;
                treeList.DataSource = dataSource;
                treeList.ExpandAll();

                if ((treeList.FocusedNode == null || focusNode == treeList.FocusedNode) && this.MailViewType != MailReadingType.Off)
                    PreviewFocusedMail();
            }
            else
            {
                int focusRowHandle = gridView.FocusedRowHandle;
                gcMailDepot.DataSource = dataSource;

                if (focusRowHandle == gridView.FocusedRowHandle && this.MailViewType != MailReadingType.Off)
                    PreviewFocusedMail();
            }

            // The status bar shows the row count after deduplication, so it can be lower than the
            // number of rows the server returned.
            if (dataSource == null)
                barStaticItemStatus.Caption = String.Format(MultiLang.ml.ml_string(120, "{0} items"), 0);
            else
                barStaticItemStatus.Caption = String.Format(MultiLang.ml.ml_string(120, "{0} items"), dataSource.Length);

            UpdateBarItems();
        }

        /// <summary>
        /// Returns the focused row of whichever list is visible, or null. In tree mode the node Id
        /// is checked against dataSource before indexing, so a stale node after rebinding yields
        /// null instead of an exception.
        /// </summary>
        private TRoAcsQueryResultItem GetFocusedItem()
        {
            TRoAcsQueryResultItem item = null;
            if (ShowTreeList == true && dataSource != null && treeList.FocusedNode != null)
            {
                if (treeList.FocusedNode.Id >= 0 && treeList.FocusedNode.Id < dataSource.Length)
                {
                    item = dataSource[treeList.FocusedNode.Id];
                }
            }
            else
            {
                item = gridView.GetFocusedRow() as TRoAcsQueryResultItem;
            }

            return item;
        }

        /// <summary>
        /// Returns the first selected row, used by save and Outlook. In tree mode it indexes
        /// dataSource by node Id directly; in grid mode it uses the first selected row handle.
        /// </summary>
        private TRoAcsQueryResultItem GetFirstSelectedItem()
        {
            TRoAcsQueryResultItem item = null;
            if (ShowTreeList == true)
            {
                if (treeList.Selection.Count > 0)
                {
                    item = dataSource[treeList.Selection[0].Id];
                }
            }
            else if (gridView.SelectedRowsCount > 0)
            {
                Int32 index = gridView.GetSelectedRows()[0];
                item = gridView.GetRow(index) as TRoAcsQueryResultItem;
            }

            return item;
        }

        /// <summary>
        /// Collects the selected rows from the visible list, in the order the control reports them.
        /// </summary>
        private TRoAcsQueryResultItem[] GetSelectedItems()
        {
            List<TRoAcsQueryResultItem> items = new List<TRoAcsQueryResultItem>();

            if (ShowTreeList == true)
            {
                foreach (TreeListNode node in treeList.Selection)
                {
                    items.Add(dataSource[node.Id]);
                }
            }
            else
            {
                foreach (Int32 index in gridView.GetSelectedRows())
                {
                    items.Add(gridView.GetRow(index) as TRoAcsQueryResultItem);
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// Maps the selection to transaction IDs, which are the item IDs sent to the category
        /// service calls.
        /// </summary>
        private String[] GetSelectedTransactionIDs()
        {
            List<String> transactions = new List<string>();
            foreach (TRoAcsQueryResultItem item in GetSelectedItems())
            {
                transactions.Add(item.ID);
            }
            return transactions.ToArray();
        }

        private Int32 GetSelectionCount()
        {
            if (ShowTreeList == true)
            {
                return treeList.Selection.Count;
            }
            else
            {
                return gridView.SelectedRowsCount;
            }
        }

        /// <summary>
        /// Recomputes which actions are allowed. View, Outlook, save and history need exactly one
        /// selected row; deliver and forward need at least one. The sealed-message save also
        /// requires the focused item to be encrypted. Example: with two rows selected, view, save
        /// and history are disabled while deliver and forward stay enabled. The results are
        /// mirrored onto the global command bar so both stay in step.
        /// </summary>
        private void UpdateBarItems()
        {
            Boolean encrypted;

            TRoAcsQueryResultItem item = GetFocusedItem();
            if (item != null && item.Encryption != 0) encrypted = true;
            else encrypted = false;

            barButtonItemViewMail.Enabled = GetSelectionCount() == 1 && !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisablePreview;
            barButtonItemOpenWithOutlook.Enabled = barButtonItemViewMail.Enabled;
            barButtonItemSaveMessage.Enabled = GetSelectionCount() == 1 && !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableSaveMessage;
            barButtonItemSaveMailSealerMessage.Enabled = GetSelectionCount() == 1 && encrypted && !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableSaveMessage;
            barButtonItemDeliverMessage.Enabled = GetSelectionCount() > 0;
            barButtonItemForwardMessage.Enabled = GetSelectionCount() > 0;
            barButtonItemShowHistory.Enabled = GetSelectionCount() == 1;
            // Removing from a category is only possible when the controller reports a single
            // category.
            barButtonItemRemoveFromCategory.Enabled = mdc.SingleCategoryGuid != null;

            ICommandBar commandBar = CommandBarController.Instance.CommandBar;
            commandBar.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SHOW, barButtonItemViewMail.Enabled);
            commandBar.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SAVE_MAIL, barButtonItemSaveMessage.Enabled);
            commandBar.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SAVE_MAILSEALER_MAIL, barButtonItemSaveMailSealerMessage.Enabled);
            commandBar.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_DELIVER_MAIL, barButtonItemDeliverMessage.Enabled);
            commandBar.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_FORWARD_MAIL, barButtonItemForwardMessage.Enabled);
            commandBar.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SHOW_HISTORY, barButtonItemShowHistory.Enabled);

            // When policy disables previews, the reading area can only be Off, so the Bottom and
            // Right choices are disabled.
            barButtonItemReadingAreaBottom.Enabled = !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisablePreview;
            barButtonItemReadingAreaRight.Enabled = !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisablePreview;
        }

        /// <summary>
        /// The context menu opens only on a right click over a data cell, not on headers or empty
        /// space.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(pt);
            if (hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell) return;

            if (e.Button == MouseButtons.Right)
            {
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Double-clicking a data cell goes through the view button's click handler, so it behaves
        /// like the menu entry.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(pt);
            if (hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell) return;

            barButtonItemViewMail.PerformClick();
        }

        /// <summary>
        /// Grid focus changes load the mail into the preview unless the pane is off;
        /// UpdateDataSource relies on this handler when a rebind moves focus.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.MailViewType != MailReadingType.Off)
                PreviewFocusedMail();
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }

        /// <summary>
        /// Enter (key value 13) opens the focused mail. F5 is marked handled with no action, so the
        /// key stops here.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                e.Handled = true;
                barButtonItemViewMail.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sizes are shown through Utils.FormatBytes; the cell value is unboxed as Int64.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e == null) return;

            if (e.Column == gridColumnSize)
            {
                e.DisplayText = Utils.FormatBytes((Int64) e.Value);
            }
        }

        /// <summary>
        /// Fills the grid's unbound columns from the row object. The status image is chosen by
        /// message type first and then by direction, using the designer image order 0 Category, 1
        /// Passphrase, 2 MailOutgoing, 3 MailIncoming, 4 MailInternal, 5 Outlook. Example: type 0
        /// with direction 2 shows image 2, while types 3 and 5 show image 5 whatever the direction.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object o, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                TRoAcsQueryResultItem item = e.Row as TRoAcsQueryResultItem;

                if (e.Column == gridColumnImage)
                {
                    switch (item.MessageType)
                    {
                        case 3:
                            e.Value = images.Images[5];
                            break;
                        case 4:
                            e.Value = images.Images[4];
                            break;
                        case 5:
                            e.Value = images.Images[5];
                            break;
                        default:
                            switch (item.Direction)
                            {
                                case 1:
                                    // Incomming
                                    e.Value = images.Images[3];
                                    break;
                                case 2:
                                    // Outgoing
                                    e.Value = images.Images[2];
                                    break;
                                default:
                                    // Na
                                    e.Value = images.Images[4];
                                    break;
                            }
                            break;
                    }
                }
                else if (e.Column == gridColumnSender)
                {   
                    // The display name is preferred; an address with an empty name shows the raw
                    // address.
                    EmailAddress sender = new EmailAddress(item.Sender);
                    if (sender.Name.Equals(String.Empty))
                    {
                        //Anzeige von E-Mailadresse
                        e.Value = sender.Address;
                    }
                    else
                    {
                        e.Value = sender.Name;
                    }
                    
                }
                else if (e.Column == gridColumnRecipient)
                {
                    // With no To recipients the cell value is left unset, so the column shows
                    // nothing.
                    if (item.ToRecipients == null) return;
                    // Every recipient is parsed and shown by name, or by address when the name is
                    // empty, joined with "; ".
                    List<EmailAddress> toRecipients = new List<EmailAddress>();
                    foreach (String recipient in item.ToRecipients)
                    {
                        EmailAddress toRecipient = new EmailAddress(recipient);
                        toRecipients.Add(toRecipient);
                    }
                    List<String> recepients = new List<string>();
                    foreach (EmailAddress recepient in toRecipients)
                    {
                        if (recepient.Name.Equals(string.Empty))
                        {
                            //Anzeige von E-Mailadresse
                            recepients.Add(recepient.Address);
                        }
                        else
                        {
                            recepients.Add(recepient.Name);
                        }
                    }
                    if (item.ToRecipients != null) e.Value = String.Join("; ", recepients.ToArray());
                }
                else if (e.Column == gridColumnAttachments)
                {
                    // Attachment names are joined with "; "; rows with no attachment list leave
                    // the cell empty.
                    if (item.Attachments != null) e.Value = String.Join("; ", item.Attachments);
                }
                else if (e.Column == gridColumnMailSealer)
                {
                    // Encrypted rows show the Passphrase image; other rows leave the cell empty.
                    if (item.Encryption != 0) e.Value = images.Images[1];
                }
            }
        }

        /// <summary>
        /// A right click on a cell focuses the clicked node only when fewer than two nodes are
        /// selected, so an existing multi-selection is kept for the menu actions.
        /// </summary>
        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = treeList.PointToClient(Control.MousePosition);
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(pt);
            if (hitInfo.HitInfoType != HitInfoType.Cell) return;

            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.Node != null && treeList.Selection.Count < 2)
                {
                    treeList.FocusedNode = hitInfo.Node;
                }
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Unlike the grid, any double click in the tree opens the focused mail, without checking
        /// what was hit.
        /// </summary>
        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            ShowFocusedMail();
        }

        /// <summary>
        /// Tree focus changes refresh the preview the same way grid focus changes do.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.MailViewType != MailReadingType.Off)
                PreviewFocusedMail();
        }

        private void treeList_SelectionChanged(object sender, EventArgs e)
        {
            UpdateBarItems();
        }

        /// <summary>
        /// Handles Enter and F5 the same way as gridView_KeyDown.
        /// </summary>
        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                e.Handled = true;
                barButtonItemViewMail.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Picks the tree's state icon with the same type-then-direction mapping as the grid's
        /// image column, using the node Id as the index into the bound array.
        /// </summary>
        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            TRoAcsQueryResultItem queryResultItem = (treeList.DataSource as TRoAcsQueryResultItem[])[e.Node.Id];
            switch (queryResultItem.MessageType)
            {
                case 3:
                    e.NodeImageIndex = 5;
                    break;
                case 4:
                    e.NodeImageIndex = 4;
                    break;
                case 5:
                    e.NodeImageIndex = 5;
                    break;
                default:
                    switch (queryResultItem.Direction)
                    {
                        case 1:
                            // Incomming
                            e.NodeImageIndex = 3;
                            break;
                        case 2:
                            // Outgoing
                            e.NodeImageIndex = 2;
                            break;
                        default:
                            // NA
                            e.NodeImageIndex = 4;
                            break;
                    }
                break;
            }
        }

        /// <summary>
        /// Supplies each tree cell value from the bound array, looked up by node Id; ids outside
        /// the array are skipped. Sender, recipient and attachment text is built the same way as in
        /// the grid.
        /// </summary>
        private void treeList_GetNodeDisplayValue(object o, GetNodeDisplayValueEventArgs e)
        {
            TRoAcsQueryResultItem[] items = treeList.DataSource as TRoAcsQueryResultItem[];
            if (items == null || e.Node.Id < 0 || e.Node.Id > items.Length -1) return;
            TRoAcsQueryResultItem item = items[e.Node.Id];

            if (e.Column == treeListColumnSubject)
            {
                e.Value = item.Subject;

            }
            else if (e.Column == treeListColumnDate)
            {
                // Format "G" matches the grid date column's display format.
                e.Value = item.Date.ToString("G"); 
            }
            else if (e.Column == treeListColumnSender)
            {
                EmailAddress sender = new EmailAddress(item.Sender);
                if (sender.Name.Equals(string.Empty))
                {
                    //Anzeige von E-Mailadresse
                    e.Value = sender.Address;
                }
                else
                {
                    e.Value = sender.Name;
                }
            }
            else if (e.Column == treeListColumnRecipient)
            {
                if (item.ToRecipients == null) return;
                List<EmailAddress> toRecipients = new List<EmailAddress>();
                foreach (String recipient in item.ToRecipients)
                {
                    EmailAddress toRecipient = new EmailAddress(recipient);
                    toRecipients.Add(toRecipient);
                }
                List<String> recepients = new List<string>();
                foreach(EmailAddress recepient in toRecipients)
                {
                    if (recepient.Name.Equals(string.Empty))
                    {
                        //Anzeige von E-Mailadresse
                        recepients.Add(recepient.Address);
                    }
                    else
                    {
                        recepients.Add(recepient.Name);
                    }
                }
                if (item.ToRecipients != null) e.Value = String.Join("; ", recepients.ToArray());
            }
            else if (e.Column == treeListColumnSize)
            {
                // The raw size is returned here; ByteFormatter, set in InitTreeList, turns it into
                // display text.
                e.Value = item.Size;
            }
            else if (e.Column == treeListColumnAttachments)
            {
                if (item.Attachments != null) e.Value = String.Join("; ", item.Attachments);
            }
            else if (e.Column == treeListColumnMailSealer)
            {
                if (item.Encryption != 0) e.Value = images.Images[1];
            }
        }

        /// <summary>
        /// Returns the Tag of the first pressed search-field button, or 0 if none is pressed. The
        /// buttons share group 1, so normally exactly one is pressed.
        /// </summary>
        private Int32 GetSearchFieldsIndex()
        {
            foreach (BarItemLink itemLink in barSubItemSearchFields.ItemLinks)
            {
                BarButtonItem item = itemLink.Item as BarButtonItem;
                if (item.Down == true) return (Int32)item.Tag;
            }
            return 0;
        }

        /// <summary>
        /// Presses the button whose Tag matches and shows its caption as the prompt. An index with
        /// no matching button changes nothing.
        /// </summary>
        private void SetSearchFieldsIndex(Int32 index)
        {
            foreach (BarItemLink itemLink in barSubItemSearchFields.ItemLinks)
            {
                BarButtonItem item = itemLink.Item as BarButtonItem;
                if ((Int32)item.Tag == index)
                {
                    item.Down = true;
                    repositoryItemTextEditQuery.NullValuePrompt = item.Caption;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the caption of the pressed search-field button, or an empty string when none is
        /// pressed.
        /// </summary>
        private String GetSearchFieldsDescription()
        {
            foreach (BarItemLink itemLink in barSubItemSearchFields.ItemLinks)
            {
                BarButtonItem item = itemLink.Item as BarButtonItem;
                if (item.Down == true) return item.Caption;
            }
            return "";
        }

        /// <summary>
        /// Encodes a simple search as "field index|text"; for example field 8 with the text " foo "
        /// becomes "8|foo".
        /// </summary>
        private TRoSavedQuery GetSimpleSavedQuery()
        {
            TRoSavedQuery query = new TRoSavedQuery();

            Int32 searchFieldsIndex = GetSearchFieldsIndex();
            String queryString = barEditItemSearch.EditValue.ToString().Trim();

            query.QueryType = TRoSavedQueryType.Simple;
            query.SimpleQuery = String.Format("{0}|{1}", searchFieldsIndex, queryString);

            return query;
        }

        /// <summary>
        /// Reverses GetSimpleSavedQuery. Only the first two parts are used, so for "8|a|b" the
        /// search text becomes "a".
        /// </summary>
        private void SetSimpleSavedQuery(TRoSavedQuery savedQuery)
        {
            String[] parts = savedQuery.SimpleQuery.Split('|');

            Int32 searchFieldsIndex = Convert.ToInt32(parts[0]);
            SetSearchFieldsIndex(searchFieldsIndex);
            barEditItemSearch.EditValue = parts[1];
        }

        /// <summary>
        /// The field index goes to the controller before the query runs, so the search applies to
        /// the field the user picked.
        /// </summary>
        private void PerformSimpleQuery()
        {
            String queryString = barEditItemSearch.EditValue.ToString().Trim();
            Int32 searchFieldsIndex = GetSearchFieldsIndex();
            mdc.SetSimpleQueryType(searchFieldsIndex);
            PerformQuery(queryString);
        }

        /// <summary>
        /// Runs a simple search unless one is already running, using the disabled search button as
        /// the busy flag. A saved query is built only for non-blank text. The callback marshals
        /// UpdateDataSource onto the UI thread, then hides the overlay and re-enables the button.
        /// The catch only covers exceptions thrown while starting the call; later errors arrive
        /// through ClientErrorHandler.
        /// </summary>
        private void PerformQuery(String queryString)
        {
            if (barButtonItemSearch.Enabled == false) return;
            barButtonItemSearch.Enabled = false;

            ShowLoadingIndicator();

            TRoSavedQuery savedQuery = null;
            if (!String.IsNullOrWhiteSpace(queryString))
            {
                savedQuery = GetSimpleSavedQuery();
            }
            try
            {
                mdc.SimpleQuery(queryString, savedQuery, (s, ea) =>
                {
                    Invoke(new Action<TRoAcsQueryResultItem[]>(UpdateDataSource), new object[] { mdc.Store.QueryResult.Rows });
                    HideLoadingIndicator();
                    barButtonItemSearch.Enabled = true;
                });
            }
            catch (Exception ex)
            {
                HideLoadingIndicator();
                barButtonItemSearch.Enabled = true;
                Utils.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as PerformQuery, but the query string and saved query come from the advanced
        /// search form, and no category is passed.
        /// </summary>
        private void PerformAdvancedQuery()
        {
            if (barButtonItemSearch.Enabled == false) return;
            barButtonItemSearch.Enabled = false;

            ShowLoadingIndicator();

            String query = advancedQueryForm.GetQueryString();
            TRoSavedQuery savedQuery = null;
            if (!String.IsNullOrWhiteSpace(query))
            {
                savedQuery = advancedQueryForm.GetSavedQuery();
            }
            try
            {
                mdc.AdvancedQuery(query, null, savedQuery, (s, ea) =>
                {
                    Invoke(new Action<TRoAcsQueryResultItem[]>(UpdateDataSource), new object[] { mdc.Store.QueryResult.Rows });
                    HideLoadingIndicator();
                    barButtonItemSearch.Enabled = true;
                });
            }
            catch (Exception ex)
            {
                HideLoadingIndicator();
                barButtonItemSearch.Enabled = true;
                Utils.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Category search: an empty query string with the category Guid and no saved query, so the
        /// controller has nothing to save for it.
        /// </summary>
        private void PerformCategoryQuery(String categoryGuid)
        {
            if (barButtonItemSearch.Enabled == false) return;
            barButtonItemSearch.Enabled = false;

            ShowLoadingIndicator();

            try
            {
                mdc.AdvancedQuery("",  categoryGuid, null, (s, ea) =>
                {
                    Invoke(new Action<TRoAcsQueryResultItem[]>(UpdateDataSource), new object[] { mdc.Store.QueryResult.Rows });
                    HideLoadingIndicator();
                    barButtonItemSearch.Enabled = true;
                });
            }
            catch (Exception ex)
            {
                HideLoadingIndicator();
                barButtonItemSearch.Enabled = true;
                Utils.ShowError(ex.Message);
            }
        }

        #region Events

        /// <summary>
        /// The typed text is copied into the bar item at once, so a search started with Enter reads
        /// the current text even before the editor commits it.
        /// </summary>
        private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
        {
            barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
        }

        /// <summary>
        /// Enter in the search box starts the simple search.
        /// </summary>
        private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                PerformSimpleQuery();
                e.Handled = true;
            }
        }

        private void barButtonItemViewMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFocusedMail();
        }

        private void barButtonItemAdvancedSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdvancedQuery();
        }

        private void barButtonItemSaveQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveQuery();
        }

        /// <summary>
        /// Builds the shared mail controller on first use; the preview pane and the mail dialog
        /// both use this instance.
        /// </summary>
        private MailDepotMailController GetMailController()
        {
            if (mailController == null)
            {
                mailController = new MailDepotMailController();
            }
            return mailController;
        }

        /// <summary>
        /// Loads the focused row into the shared controller for the preview pane. An inactive view
        /// does nothing. With no focused row an existing pane is cleared. The pane is created on
        /// the first preview with its toolbar hidden, and its previous/next events are wired to
        /// move the list focus.
        /// </summary>
        private void PreviewFocusedMail()
        {
            TRoAcsQueryResultItem item = GetFocusedItem();

            if (!active) return;

            if (item == null)
            {
                if (mailView != null)
                {
                    mailView.Clear();
                }
            }
            else
            {
                if (mailView == null)
                {
                    mailView = new MailView();
                    mailView.ShowToolBar = false;
                    mailView.Parent = mainSplitContainerControl.Panel2;
                    mailView.Dock = DockStyle.Fill;
                    mailView.MailController = GetMailController();
                    mailView.PreviousMail += new EventHandler(MailView_PreviousMail);
                    mailView.NextMail += new EventHandler(MailView_NextMail);
                }

                GetMailController().LoadMail(item);
            }
        }

        /// <summary>
        /// Opens the focused mail in a modal MailForm that shares the preview's controller. The
        /// mail is loaded before the dialog shows, and the form is disposed when the dialog closes.
        /// </summary>
        private void ShowFocusedMail()
        {
            TRoAcsQueryResultItem item = GetFocusedItem();

            if (item == null) return;

            using (MailForm mf = new MailForm())
            {
                mf.MailView.MailController = GetMailController();
                mf.MailView.PreviousMail += new EventHandler(MailView_PreviousMail);
                mf.MailView.NextMail += new EventHandler(MailView_NextMail);
                mf.Shown += new EventHandler(mailFormShown);
                GetMailController().LoadMail(item);
                mf.ShowDialog();
            }
        }

        /// <summary>
        /// Adds this view's history, save, deliver and forward buttons to the dialog's toolbar.
        /// Clicks there run this view's handlers and act on the list selection, which previous/next
        /// keep in step with the shown mail.
        /// </summary>
        private void mailFormShown(Object sender, EventArgs e)
        {
            MailForm form = sender as MailForm;

            BarItemLink linkShowHistory = (sender as MailForm).MailView.AddBarItem(barButtonItemShowHistory);
            linkShowHistory.BeginGroup = true;
            linkShowHistory.Caption = barButtonItemShowHistory.Caption;
            linkShowHistory.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;

            BarItemLink linkSaveMessage = (sender as MailForm).MailView.AddBarItem(barButtonItemSaveMessage);
            linkSaveMessage.BeginGroup = true;
            linkSaveMessage.Caption = barButtonItemSaveMessage.Caption;
            linkSaveMessage.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;

            BarItemLink linkDeliverMessage = (sender as MailForm).MailView.AddBarItem(barButtonItemDeliverMessage);
            linkDeliverMessage.BeginGroup = true;
            linkDeliverMessage.Caption = barButtonItemDeliverMessage.Caption;
            linkDeliverMessage.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;

            BarItemLink linkForwardMessage = (sender as MailForm).MailView.AddBarItem(barButtonItemForwardMessage);
            linkForwardMessage.Caption = barButtonItemForwardMessage.Caption;
            linkForwardMessage.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;
        }

        /// <summary>
        /// Moves focus up in the visible list. With the reading pane on, the focus-changed handler
        /// reloads the shared controller. With the pane off no handler does, so the new row is
        /// loaded here through the sender's controller.
        /// </summary>
        private void MailView_PreviousMail(Object sender, EventArgs e)
        {
            MailView mailView = sender as MailView;

            if (ShowTreeList == true)
            {
                treeList.MovePrev();
            }
            else
            {
                gridView.MovePrev();
            }

            if (this.MailViewType == MailReadingType.Off)
            {
                TRoAcsQueryResultItem item = GetFocusedItem();
                (mailView.MailController as MailDepotMailController).LoadMail(item);
            }
        }

        /// <summary>
        /// Moves focus down in the visible list, with the same reload rules as
        /// MailView_PreviousMail.
        /// </summary>
        private void MailView_NextMail(Object sender, EventArgs e)
        {
            MailView mailView = sender as MailView;

            if (ShowTreeList == true)
            {
                treeList.MoveNext();
            }
            else
            {
                gridView.MoveNext();
            }

            if (this.MailViewType == MailReadingType.Off)
            {
                TRoAcsQueryResultItem item = GetFocusedItem();
                (mailView.MailController as MailDepotMailController).LoadMail(item);
            }
        }
        
        /// <summary>
        /// The toolbar search button runs the same simple search as pressing Enter in the search
        /// box.
        /// </summary>
        private void barButtonItemSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSimpleQuery();
        }
        
        /// <summary>
        /// Cancelling or choosing nothing leaves the stored deputies unchanged. Otherwise the list
        /// is saved comma-joined and applied to the session at once.
        /// </summary>
        private void SelectDeputies()
        {
            String[] selectedAdresses = DeputySelectionForm.SelectDeputies();
            if (selectedAdresses != null && selectedAdresses.Length > 0)
            {
                Settings.SetValue("SelectedDeputies", String.Join(",", selectedAdresses));
                ClientController.Instance.Client.Session.AddressStore.SetSelectedAddresses(selectedAdresses);
            }
        }

        /// <summary>
        /// The advanced search runs only when the form is closed with OK.
        /// </summary>
        private void AdvancedQuery()
        {
            if (advancedQueryForm.ShowDialog() == DialogResult.OK)
            {
                PerformAdvancedQuery();
            }
        }

        /// <summary>
        /// Adds the last query to the saved-queries view. Blank simple searches and category
        /// searches hand the controller no saved query; when the controller has none, an error is
        /// shown instead.
        /// </summary>
        private void SaveQuery()
        {
            if (mdc.SavedQuery == null)
            {
                Utils.ShowError(MultiLang.ml.ml_string(143, "The current query can not be saved."));
                return;
            }
            
            savedQueriesView.AddQuery(mdc.SavedQuery);
        }

        /// <summary>
        /// OK writes the edited store to the server. Cancel reloads it so that edits made in the
        /// dialog are dropped. The wait cursor stays until the callback runs.
        /// </summary>
        private void ManageSavedQueries()
        {
            using (SavedQueriesForm form = new SavedQueriesForm(savedQueryStore, null))
            {
                form.ExecuteSavedQuery += ExecuteSavedQueryHandler;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    UseWaitCursor = true;
                    savedQueryStore.Save((sender, ea) => UseWaitCursor = false);
                }
                else
                {
                    UseWaitCursor = true;
                    savedQueryStore.Refresh((sender, ea) => UseWaitCursor = false);
                }
            }
        }

        /// <summary>
        /// An empty address is passed on to the deliver call unchanged.
        /// </summary>
        private void DeliverMessage()
        {
            DeliverSelectedMessage("");
        }

        /// <summary>
        /// Forwarding asks for an address; blank input cancels.
        /// </summary>
        private void ForwardMessage()
        {
            String forwardAddress = InputPromptForm.ShowDialog(MultiLang.ml.ml_string(144, "Address"), MultiLang.ml.ml_string(145, "E-Mail address"));
            
            if (!String.IsNullOrWhiteSpace(forwardAddress))
            {
                DeliverSelectedMessage(forwardAddress);
            }
        }

        private void SaveMessage()
        {
            SaveSelectedMessage(false);
        }

        private void SaveMailSealerMessage()
        {
            SaveSelectedMessage(true);
        }

        /// <summary>
        /// Shows the history of the focused row; the history button is enabled only with exactly
        /// one selected row.
        /// </summary>
        private void ShowHistory()
        {
            TransactionHistoryForm.ShowHistory(GetFocusedItem().ID);
        }

        /// <summary>
        /// The chosen session is stored before the server confirms it; cancelling leaves
        /// auditSession null. OnStartAudit runs on the UI thread once the service call completes.
        /// </summary>
        private void StartAudit()
        {
            auditSession = AuditSessionSectionForm.SelectAudit();
            if (auditSession == null) return;

            ClientController.Instance.Client.MailDepotServiceAsync.StartAuditSession(
                auditSession.GUID, 
                new MailDepot2_StartAuditSession_Result(() => Invoke(new Action(OnStartAudit))));
        }

        /// <summary>
        /// Switches the view into audit mode. It shows the audit caption and the include-deleted
        /// option, clears the results so the next activation runs a new query, turns the reading
        /// pane off without saving that setting, colours the lists, reloads the categories and
        /// swaps the audit commands.
        /// </summary>
        private void OnStartAudit()
        {
            barStaticItemAudit.Caption = String.Format(MultiLang.ml.ml_string(798, "Audit: {0}"), auditSession.Title);
            barStaticItemAudit.Visibility = BarItemVisibility.Always;
            barEditItemIncludeDeletedMails.Visibility = BarItemVisibility.Always;

            UpdateDataSource(null);

            MailViewType = MailReadingType.Off;

            SetAuditColorScheme();
            RefreshCategoryTree();

            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_START_AUDIT, false);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT, true);

            mdc.IsAuditActive = true;

            UpdateBarItems();
        }

        /// <summary>
        /// The end-audit call is sent only after the user confirms.
        /// </summary>
        private void FinishAudit()
        {
            if (Utils.Confirm(MultiLang.ml.ml_string(284, "Do you want to finish the current audit?")))
            {
                ClientController.Instance.Client.MailDepotServiceAsync.EndAuditSession(
                    new MailDepot2_EndAuditSession_Result(() => Invoke(new Action(OnFinishAudit))));
            }
        }

        /// <summary>
        /// Leaves audit mode. Include-deleted is reset both in the editor and in the controller,
        /// the reading pane returns to the stored or policy-forced layout, and the category tree is
        /// reloaded.
        /// </summary>
        private void OnFinishAudit()
        {
            auditSession = null;
            UpdateDataSource(null);

            SetDefaultColorScheme();
            barEditItemIncludeDeletedMails.EditValue = false;
            barEditItemIncludeDeletedMails.Visibility = BarItemVisibility.Never;
            mdc.IncludeDeleted = false;
            
            barStaticItemAudit.Visibility = BarItemVisibility.Never;

            RefreshCategoryTree();

            SetMailViewType(); 
            
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_START_AUDIT, true);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT, false);

            mdc.IsAuditActive = false;

            UpdateBarItems();
        }

        /// <summary>
        /// Resetting the appearances returns the lists to their default colours, undoing
        /// SetAuditColorScheme.
        /// </summary>
        private void SetDefaultColorScheme()
        {
            gridView.Appearance.Empty.Reset();
            gridView.Appearance.Row.Reset();
            treeList.Appearance.Empty.Reset();
            treeList.Appearance.Row.Reset();
            categoryTreeView.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Light yellow backgrounds mark that an audit is active.
        /// </summary>
        private void SetAuditColorScheme()
        {
            Color auditColor = Color.LightYellow;
            gridView.Appearance.Empty.BackColor = auditColor;
            gridView.Appearance.Row.BackColor = auditColor;
            treeList.Appearance.Empty.BackColor = auditColor;
            treeList.Appearance.Row.BackColor = auditColor;
            categoryTreeView.BackColor = auditColor;
        }

        /// <summary>
        /// The check box only exists while an audit is active; its value is passed straight to the
        /// controller for later queries.
        /// </summary>
        private void barEditItemIncludeDeletedMails_EditValueChanged(object sender, EventArgs e)
        {
            mdc.IncludeDeleted = (Boolean)barEditItemIncludeDeletedMails.EditValue;
        }

        /// <summary>
        /// Opens category voting as a modal dialog that works with this view's controller.
        /// </summary>
        private void CategoryVoting()
        {
            using (CategoryVotingForm form = new CategoryVotingForm(mdc))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Queues one progress task per selected row. The address is stored under the localized
        /// "address" key, and StartDeliverMessage reads it back with the same string id 146, so
        /// both lookups must stay identical.
        /// </summary>
        private void DeliverSelectedMessage(String address)
        {
            progressForm = new ProgressForm();
            progressForm.Tags.Add(MultiLang.ml.ml_string(146, "address"), address);
            progressForm.StartTask += new StartTaskEventHandler(StartDeliverMessage);
            progressForm.AllTasksFinished += deliverMailProgressForm_AllTasksFinished;
            foreach (TRoAcsQueryResultItem item in GetSelectedItems())
            {
                progressForm.AddTask(item);
            }
            progressForm.ShowDialog();
        }

        /// <summary>
        /// Runs a single delivery task; the task is marked finished when the deliver callback runs,
        /// whatever its outcome.
        /// </summary>
        private void StartDeliverMessage(Object sender, StartTaskEventArgs e)
        {
            TRoAcsQueryResultItem item = e.TaskData as TRoAcsQueryResultItem;
            String address = (String)progressForm.Tags[MultiLang.ml.ml_string(146, "address")];

            MailDepotMailController mailController = new MailDepotMailController();
            MailDepotMailController.DeliverMail(item, address, (s, ea) =>
            {
                // Ergebnis von "deliver" wird bis jetzt (version 3.8.3.2) ignoriert, da wir nach dem Absenden keine Daten zurückbekommen
                progressForm.FinishedTask(e.TaskData);
            });
        }

        /// <summary>
        /// Releases the progress form and confirms the delivery once every task has finished.
        /// </summary>
        private void deliverMailProgressForm_AllTasksFinished(object sender, EventArgs e)
        {
            progressForm = null;
            Utils.ShowInfo(MultiLang.ml.ml_string(147, "Messages successfully delivered."));
        }

        /// <summary>
        /// The policy is checked here as well because the command bar can trigger the save. The
        /// first selected row is saved to a user-chosen .eml file; cancelling the dialog does
        /// nothing.
        /// </summary>
        private void SaveSelectedMessage(Boolean useEncrypted)
        {
            if (ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableSaveMessage)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(MultiLang.ml.ml_string(148, "Message download was disabled by the administrator."), MultiLang.ml.ml_string(149, "Information"));
                return;
            }
            TRoAcsQueryResultItem item = GetFirstSelectedItem();
            if (item == null) return;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = MultiLang.ml.ml_string(556, "E-Mail|.eml");
                dialog.DefaultExt = ".eml";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    DownloadMessage(item, dialog.FileName, useEncrypted);
                }
            }
        }

        /// <summary>
        /// Uses a fresh controller per download, so the preview's shared controller keeps its mail.
        /// The file is written only after MailLoaded fires.
        /// </summary>
        private void DownloadMessage(TRoAcsQueryResultItem item, String filename, Boolean useEncrypted)
        {
            saveMessageFilename = filename;
            saveEncryptedMessage = useEncrypted;
            MailDepotMailController mailController = new MailDepotMailController();
            mailController.MailLoaded += MailPreparedForDownload;
            mailController.LoadMail(item);
        }

        /// <summary>
        /// Asks the loaded controller for the original message, sealed or plain per
        /// saveEncryptedMessage, and downloads it from the returned URL to the chosen file on the
        /// UI thread.
        /// </summary>
        private void MailPreparedForDownload(Object sender, EventArgs e)
        {
            (sender as MailDepotMailController).ExtractOriginalMail(saveEncryptedMessage, (s, ea) =>
            {
                Invoke(new Action<String, String, EventHandler>(WebClientDownloadForm.DownloadFile), new Object[] { ea.Url, saveMessageFilename, null });
            });
        }

        /// <summary>
        /// Dispatches global command bar clicks while the view is active. A disabled view ignores
        /// them; unknown commands fall through.
        /// </summary>
        public void OnCommandBarItemClick(Object sender, CommandBarItemClickEventArgs e)
        {
            if (Enabled == false) return;

            switch (e.CommandId)
            {
                case CommandBarItemId.CMD_MAILDEPOT_SHOW:
                    ShowFocusedMail();
                    break;
                case CommandBarItemId.CMD_DIALOG_ADVANCED_SEARCH:
                    AdvancedQuery();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_DELIVER_MAIL:
                    DeliverMessage();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_FORWARD_MAIL:
                    ForwardMessage();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_SAVE_MAIL:
                    SaveMessage();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_SAVE_MAILSEALER_MAIL:
                    SaveMailSealerMessage();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_SHOW_HISTORY:
                    ShowHistory();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_START_AUDIT:
                    StartAudit();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT:
                    FinishAudit();
                    break;
                case CommandBarItemId.CMD_MAILDEPOT_CATEGORY_VOTING:
                    CategoryVoting();
                    break;
                case CommandBarItemId.CMD_INCOM_SEL_DEPUTIES:
                    SelectDeputies();
                    break;
            }
        }
        
        /// <summary>
        /// Runs a saved query chosen in the saved-queries view or on the command bar. Simple
        /// queries restore the search field and text first; advanced and full-text queries are
        /// loaded into the advanced form. Folder nodes, which are not queries, are ignored.
        /// </summary>
        private void ExecuteSavedQueryHandler(Object sender, ExecuteSavedQueryEventArgs e)
        {
            if (e.Node != null && e.Node.IsQuery)
            {
                if (e.Node.Query.QueryType == TRoSavedQueryType.Simple)
                {
                    SetSimpleSavedQuery(e.Node.Query);
                    PerformSimpleQuery();
                }
                else if (e.Node.Query.QueryType == TRoSavedQueryType.Advanced || e.Node.Query.QueryType == TRoSavedQueryType.FullText)
                {
                    advancedQueryForm.SetSavedQuery(e.Node.Query);
                    PerformAdvancedQuery();
                }
            }
        }

        /// <summary>
        /// Downloads the first selected mail unencrypted to a temporary file and opens it in
        /// Outlook. Message types 3 and 4 are opened as .msg, all others as .eml.
        /// </summary>
        private void barButtonItemOpenWithOutlook_ItemClick(object sender, ItemClickEventArgs e)
        {
            TRoAcsQueryResultItem item = GetFirstSelectedItem();
            if (item == null) return;

            String tempFilename = System.IO.Path.GetTempFileName();

            saveEncryptedMessage = false;
            MailDepotMailController mailController = new MailDepotMailController();
            mailController.MailLoaded += (sender2, e2) =>
            {
                (sender2 as MailDepotMailController).ExtractOriginalMail(saveEncryptedMessage, (s, ea) =>
                {
                    Invoke(new Action<String, String, EventHandler>(WebClientDownloadForm.DownloadFile), new Object[] { ea.Url, tempFilename, null });

                    if (item.MessageType == 3 || item.MessageType == 4)
                    {
                        Utils.OpenMsgWithOutlook(tempFilename);
                    }
                    else
                    {
                        Utils.OpenEmlWithOutlook(tempFilename);
                    }
                });
            };

            mailController.LoadMail(item);
        }

        private void barButtonItemSaveMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveMessage();
        }

        private void barButtonItemSaveMailSealerMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveMailSealerMessage();
        }

        private void barButtonItemShowHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowHistory();
        }

        private void barButtonItemDeliverMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeliverMessage();
        }

        private void barButtonItemForwardMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            ForwardMessage();
        }

        /// <summary>
        /// ASSIGN lets the user pick a category; false as the third argument makes a direct
        /// assignment rather than a suggestion.
        /// </summary>
        private void barButtonItemAssignToCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            String categoryGuid = CategorySelectionForm.SelectCategory(mdc, CategoryNodeState.ASSIGN);
            if (categoryGuid != null)
            {
                String[] transactions = GetSelectedTransactionIDs();
                ClientController.Instance.Client.MailDepotServiceAsync.AssignTransactionsToCategory(
                    categoryGuid, transactions, false,
                    new MailDepot2_AssignTransactionsToCategory_Result(() =>
                        Utils.ShowInfo(MultiLang.ml.ml_string(285, "Selected mails successfully assigned to category."))));
            }
        }

        /// <summary>
        /// Same call as assigning, but with READ in the picker and true as the flag, so the mails
        /// are only suggested for the category.
        /// </summary>
        private void barButtonItemSuggestForCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            String categoryGuid = CategorySelectionForm.SelectCategory(mdc, CategoryNodeState.READ);
            if (categoryGuid != null)
            {
                String[] transactions = GetSelectedTransactionIDs();
                ClientController.Instance.Client.MailDepotServiceAsync.AssignTransactionsToCategory(
                    categoryGuid, transactions, true,
                    new MailDepot2_AssignTransactionsToCategory_Result(() =>
                        Utils.ShowInfo(MultiLang.ml.ml_string(286, "Selected mails successfully suggested for category."))));
            }
        }

        /// <summary>
        /// Removing works only on the single category reported by the controller. It stops with an
        /// error if that category is missing or not deletable by the user, and asks for
        /// confirmation before calling the service.
        /// </summary>
        private void barButtonItemRemoveFromCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            String categoryGuid = mdc.SingleCategoryGuid;
            if (categoryGuid != null)
            {
                CategoryNode category = mdc.CategoryStore.GetCategoryByGuid(categoryGuid);

                if (category == null)
                {
                    Utils.ShowError(MultiLang.ml.ml_string(287, "Category not found."));
                    return;
                }

                if (category.HasDeleteAccess == false)
                {
                    Utils.ShowError(MultiLang.ml.ml_string(288, "You have no permission to remove mails from this category."));
                    return;
                }

                if (Utils.Confirm(MultiLang.ml.ml_string(289, "Do you really want to remove the selected entries form category ?")))
                {
                    String[] transactions = GetSelectedTransactionIDs();
                    ClientController.Instance.Client.MailDepotServiceAsync.UnassignTransacionsFromCategory(
                        categoryGuid, transactions,
                        new MailDepot2_UnassignTransacionsFromCategory_Result(() =>
                            Utils.ShowInfo(MultiLang.ml.ml_string(290, "The selected entries were successfully removed from category."))));
                }
            }
        }

        /// <summary>
        /// A stored dock layout is loaded only if its version equals the designer's LayoutVersion,
        /// so raising that version makes older stored layouts be skipped.
        /// </summary>
        private void dockManager_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = dockManager.LayoutVersion.Equals(e.PreviousVersion);
        }

        #region SavedSearch
        /// <summary>
        /// The check button's state becomes the new value and is persisted for the next start.
        /// </summary>
        private void barButtonItemHideSavedQueries_ItemClick(object sender, ItemClickEventArgs e)
        {
            HideSavedQueries = barButtonItemHideSavedQueries.Down;
            Settings.SetValue("HideSavedQueries", HideSavedQueries);
        }
        #endregion
        #region Kategorien Ausblenden
        /// <summary>
        /// Same pattern for the categories panel: apply the button state, then persist it.
        /// </summary>
        private void barButtonItemHideCategories_ItemClick(object sender, ItemClickEventArgs e)
        {
            HideCategories = barButtonItemHideCategories.Down;
            Settings.SetValue("HideCategories", HideCategories);
        }
        #endregion

        /// <summary>
        /// Each reading-area choice is persisted before it is applied, so the next activation
        /// starts with it.
        /// </summary>
        private void barButtonItembarButtonItemReadingAreaOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            Settings.SetValue("MailViewType", (int)MailReadingType.Off);
            MailViewType = MailReadingType.Off;
        }

        private void barButtonItemReadingAreaBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            Settings.SetValue("MailViewType", (int)MailReadingType.Bottom);
            MailViewType = MailReadingType.Bottom;
        }

        private void barButtonItemReadingAreaRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            Settings.SetValue("MailViewType", (int)MailReadingType.Right);
            MailViewType = MailReadingType.Right;
        }

        /// <summary>
        /// Persists the grid/tree choice so InitializeView restores it.
        /// </summary>
        private void barButtonItemShowTreeList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTreeList = barButtonItemShowTreeList.Down;
            Settings.SetValue("ShowTreeList", ShowTreeList);
        }

        /// <summary>
        /// DownChanged fires for the button being released as well as the one being pressed; only
        /// the pressed one updates the prompt.
        /// </summary>
        private void barButtonItemSearchFields_DownChanged(object sender, ItemClickEventArgs e)
        {
            if ((sender as BarButtonItem).Down == true)
            {
                repositoryItemTextEditQuery.NullValuePrompt = (sender as BarButtonItem).Caption;
            }
        }

        #endregion

        private void categoriesDockPanel_Click(object sender, EventArgs e)
        {
        }
    }
}
