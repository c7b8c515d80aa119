/*
 * Shows the results of mail archive queries in either a flat grid or a threaded tree list,
 * previews the focused mail, and offers save, deliver, forward, history, category and audit
 * actions on the selection. Typed searches, advanced searches, category double clicks and saved
 * queries all go through the MailDepotController asynchronously. Their continuations feed
 * UpdateDataSource, which deduplicates the rows into the shared dataSource array and binds it to
 * whichever list is visible. Helpers that read the focus or selection map tree node Ids or grid
 * row handles back to items in that array. The Load handler must build the controller before
 * anything else runs, and OnActivated and OnDeactivated pair the subscriptions to the shared
 * command bar and viewer window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using CalroRia.Common;
using CalroRia.MailViewer;
using Solterix.Appliance.Api.Types;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using CalroRia.Views;
using DevExpress.XtraGrid.Views.Base;
using Solterix.Appliance.Api;
using Serilog;
using System.Linq;
using ServiceStack.Text;

namespace CalroRia.Views
{

    public partial class MailDepotView : BaseView
    {

        /// <summary>
        /// Static logger tagged with this view's type and shared by all instances.
        /// </summary>
        private static readonly ILogger Log = Serilog.Log.ForContext<MailDepotView>();

        /// <summary>
        /// Runs the queries and holds the last result, the category store and the audit and
        /// include-deleted flags. It is created in InitializeView, so members that use it need the
        /// Load handler to have run first.
        /// </summary>
        private MailDepotController mdc;
        /// <summary>
        /// Advanced search dialog kept for the view's lifetime, so its inputs persist between
        /// searches and saved advanced queries can be loaded into it.
        /// </summary>
        private MailDepotAdvancedQueryForm advancedQueryForm;
        /// <summary>
        /// Created lazily by GetMailController and reused for every preview and full view.
        /// </summary>
        private MailDepotMailController mailController;
        /// <summary>
        /// Audit session chosen in StartAudit. It is null while no audit is running, and
        /// OnActivated uses that to decide which of the start and finish commands to show.
        /// </summary>
        private ArchiveAuditSession auditSession;
        /// <summary>
        /// Starts as Bottom. The setter ignores an assignment of the value it already holds, so
        /// assigning Bottom first changes nothing on screen.
        /// </summary>
        private MailReadingType mailViewType = MailReadingType.Bottom;
        /// <summary>
        /// True between OnActivated and OnDeactivated. PreviewFocusedMail does nothing while it is
        /// false, so focus changes in an inactive view load no mail.
        /// </summary>
        private bool active;
        /// <summary>
        /// Deduplicated result rows shared by the grid and the tree list. Tree node Ids are used as
        /// indexes into this array, so it must be the exact array bound to the tree.
        /// </summary>
        private AcsQueryResultItem[] dataSource;
        /// <summary>
        /// Backing field for ShowTreeList; false means the grid is the active list.
        /// </summary>
        private bool showTreeList;
        private bool hideSavedQueries;
        private bool hideCategories;
        /// <summary>
        /// Set to false before a copy is downloaded to open in Outlook, and passed to
        /// DownloadMessage as its useEncrypted flag.
        /// </summary>
        private bool saveEncryptedMessage;

        /// <summary>
        /// Only builds the designer controls; the controller, layouts and settings are loaded later
        /// in the Load handler.
        /// </summary>
        public MailDepotView()
        {
            Log.Debug("Create MailDepotView");
            InitializeComponent();
        }

        /// <summary>
        /// Switches the result display between the grid and the tree list. The hidden control is
        /// unbound first, so only the visible list holds the data. The loading panel moves under
        /// the visible control, and the shared dataSource array is rebound there. The tree is fully
        /// expanded after binding so every reply in a thread is visible.
        /// </summary>
        public bool ShowTreeList
        {
            get { return showTreeList; }
            set
            {
                if (showTreeList == value) return;
                showTreeList = value;

                if (showTreeList)
                {
                    // Unbind the grid before hiding it; binding happens only on the control that
                    // becomes visible.
                    gcMailDepot.DataSource = null;
                    this.gcMailDepot.Visible = false;
                    this.treeList.Visible = true;
                    this.treeList.Dock = DockStyle.Fill;
                    // The loading panel must be a child of the visible list, or it would be hidden
                    // along with the other control.
                    loadingPanel.Parent = treeList;
                    treeList.DataSource = dataSource;
                    treeList.ExpandAll();
                }
                else
                {
                    treeList.DataSource = null;
                    this.treeList.Visible = false;
                    this.gcMailDepot.Visible = true;
                    this.gcMailDepot.Dock = DockStyle.Fill;
                    loadingPanel.Parent = gcMailDepot;
                    gcMailDepot.DataSource = dataSource;
                }
            }
        }

        /// <summary>
        /// Places the reading pane. Off shows only the list panel, Right puts the viewer beside the
        /// list and Bottom stacks it under the list, and each change resets the splitter to half
        /// the available size. Afterwards the matching check button in the reading-area menu is
        /// pressed. The three buttons share a group index in the designer, so pressing one releases
        /// the others. Assigning the value already held changes nothing.
        /// </summary>
        public MailReadingType MailViewType
        {
            get { return mailViewType; }
            set
            {
                if (mailViewType == value) return;
                mailViewType = value;

                if (mailViewType == MailReadingType.Off)
                {
                    mainSplitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
                }
                else
                {
                    mainSplitContainerControl.PanelVisibility = SplitPanelVisibility.Both;
                    // Horizontal true places the panels side by side, so only Right uses it;
                    // Bottom stacks them.
                    mainSplitContainerControl.Horizontal = mailViewType == MailReadingType.Right;

                    if (mainSplitContainerControl.Horizontal)
                    {
                        // Example: a container 900 pixels wide puts the splitter at 450; for
                        // Bottom, a height of 600 puts it at 300.
                        mainSplitContainerControl.SplitterPosition = mainSplitContainerControl.Width / 2;
                    }
                    else
                    {
                        mainSplitContainerControl.SplitterPosition = mainSplitContainerControl.Height / 2;
                    }
                }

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
        /// Shows or hides the saved-queries dock panel. The callers, not this setter, keep the
        /// check button and the stored setting in step.
        /// </summary>
        public bool HideSavedQueries
        {
            get { return hideSavedQueries; }
            set
            {
                if (hideSavedQueries == value) return;
                hideSavedQueries = value;

                if (hideSavedQueries)
                {
                    savedQueriesDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else
                {
                    savedQueriesDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }
        }

        /// <summary>
        /// Shows or hides the categories dock panel. UpdateCategoryTree also sets it when no
        /// category nodes remain, and it does so without touching the check button.
        /// </summary>
        public bool HideCategories
        {
            get { return hideCategories; }
            set
            {
                if (hideCategories == value) return;
                hideCategories = value;

                if (hideCategories)
                {
                    categoriesDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                else
                {
                    categoriesDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }
        }

        /// <summary>
        /// Runs once, from the Load handler. The controller is created first because the category
        /// refresh, UpdateBarItems and later queries all read it. Layouts and panel visibility are
        /// restored from settings and mirrored onto their check buttons. The saved-query handler is
        /// attached before the saved queries are loaded, and the list mode is restored last.
        /// </summary>
        private void InitializeView()
        {
            Log.Debug("MailDepotView->InitializeView");
            this.advancedQueryForm = new MailDepotAdvancedQueryForm();
            this.mdc = new MailDepotController();
            // The setting key is read with this exact spelling, with a default of 5 when it is
            // absent; renaming the key would lose stored user values.
            this.mdc.DefaultArchiveDisplayPeriod = Settings.GetValue("DefaultArchiveDisplayPeriode", 5);

            InitTreeList();

            // Grid and tree layouts use separate keys and are written back in OnDeactivated.
            Settings.RestoreGridLayout("MailDepotView", gcMailDepot);
            Settings.RestoreTreeListLayout("MailDepotTreeView", treeList);

            this.savedQueriesDockPanel.Text = I18n.GetText("SavedQueries");
            this.categoriesDockPanel.Text = I18n.GetText("Categories");

            HideSavedQueries = Settings.GetValue("HideSavedQueries", false);
            barButtonItemHideSavedQueries.Down = HideSavedQueries;
            HideCategories = Settings.GetValue("HideCategories", false);
            barButtonItemHideCategories.Down = HideCategories;
            barButtonItemShowTreeList.Down = ShowTreeList;

            // Applies group policy and the stored reading-pane position before the first query, so
            // previews know whether they should load.
            SetMailViewType();
            RefreshCategoryTree();
            UpdateBarItems();
            savedQueriesView.ExecuteSavedQuery += new ExecuteSavedQueryHandler(ExecuteSavedQueryHandler);
            this.savedQueriesView.LoadSavedQueries();

            // The audit indicator stays hidden until an audit session starts.
            barStaticItemAudit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Geargte SearchFields setzen
            repositoryItemTextEditQuery.NullValuePrompt = GetSearchFieldsDescription();

            // Restore properties
            ShowTreeList = Settings.GetValue("ShowTreeList", false);
        }

        /// <summary>
        /// Gives the tree's size column a custom byte formatter, the tree-list counterpart of the
        /// grid's CustomColumnDisplayText handling.
        /// </summary>
        private void InitTreeList()
        {
            treeListColumnSize.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            treeListColumnSize.Format.Format = new ByteFormatter();
        }

        /// <summary>
        /// IsLoaded is set only after initialization. OnActivated returns early until then, so it
        /// never sees a view without its controller.
        /// </summary>
        private void MailDepotView_Load(object sender, EventArgs e)
        {
            InitializeView();
            IsLoaded = true;
        }

        /// <summary>
        /// Hooks this view into the shared command bar and the standalone viewer window each time
        /// the view becomes active. Only the mail ribbon group is shown. Exactly one of the audit
        /// start and finish commands is shown, depending on whether auditSession is set. The
        /// command and saved-query handlers are subscribed, and if neither list is bound yet a
        /// simple search runs with the current search text.
        /// </summary>
        public override void OnActivated()
        {
            if (!IsLoaded) return;
            Log.Debug("MailDepotView->OnActivated");

            base.OnActivated();
            // Enables previews; PreviewFocusedMail returns early while this is false.
            active = true;

            MailViewerForm.BarButtonItemClicked += HandleMailViewerBarButtonItemClicked;

            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();
            CommandBarController.Instance.CommandBar.RibbonGroupSetVisible(CommandBarGroupId.CMD_GROUP_MAIL, true);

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

            // OnDeactivated removes these subscriptions again. Removing a freshly created delegate
            // works because delegates compare equal by target and method.
            CommandBarController.Instance.ComandBarItemClick += new ComandBarItemClickHandler(OnCommandBarItemClick);          
            CommandBarController.Instance.ExecuteSavedQuery += new ExecuteSavedQueryHandler(ExecuteSavedQueryHandler);

            // Both lists are unbound when nothing is loaded: on first activation, or after
            // starting or finishing an audit cleared the result. Later activations otherwise keep
            // the previous result.
            if ((gcMailDepot.DataSource == null) && (treeList.DataSource == null))
            {
                PerformSimpleQuery();
            }
        }

        /// <summary>
        /// Mirrors OnActivated. It unsubscribes from the command bar and viewer window, stops
        /// previews and saves both list layouts so column changes survive.
        /// </summary>
        public override void OnDeactivated()
        {
            Log.Debug("MailDepotView->OnDeactivated");

            active = false;

            CommandBarController.Instance.ComandBarItemClick -= new ComandBarItemClickHandler(OnCommandBarItemClick);
            CommandBarController.Instance.ExecuteSavedQuery -= new ExecuteSavedQueryHandler(ExecuteSavedQueryHandler);

            MailViewerForm.BarButtonItemClicked -= HandleMailViewerBarButtonItemClicked;

            Settings.SaveGridLayout("MailDepotView", gcMailDepot);
            Settings.SaveTreeListLayout("MailDepotTreeView", treeList);

            base.OnDeactivated();
        }

        /// <summary>
        /// Chooses the reading-pane position. Group policy that disables preview forces Off;
        /// otherwise the stored value is used. The reading-area handlers store 0, 1 and 2 for Off,
        /// Bottom and Right. A stored number outside that range falls back to Bottom, so a stored 7
        /// becomes Bottom.
        /// </summary>
        private void SetMailViewType()
        {
            if (App.Instance.GroupPolicy.MailDepotRules.DisablePreview)
            {
                MailViewType = MailReadingType.Off;
                return;
            }

            int v = Settings.GetValue("MailViewType", (int)MailReadingType.Bottom);
            if (v < (int)MailReadingType.Off || v > (int)MailReadingType.Right)
            {
                v = (int)MailReadingType.Bottom;
            }

            MailViewType = (MailReadingType)v;
        }

        #region Busy

        /// <summary>
        /// Shows or hides the loading panel and the status-bar loading item. It is called from task
        /// continuations on worker threads, so the work is marshalled with Invoke, which blocks the
        /// caller until the UI thread has applied it. The panel is recentred every time because the
        /// list may have been resized or swapped.
        /// </summary>
        private void SetBusy2(bool busy)
        {
            Invoke(new MethodInvoker(() =>
            {
                CenterLoadingPanel();
                loadingPanel.Visible = busy;
                barLoadingItem.Visibility = busy ? BarItemVisibility.Always : BarItemVisibility.Never;
            }));
        }

        /// <summary>
        /// Centres the loading panel over whichever list is visible, defaulting to the grid.
        /// Example: a grid at (0, 0) of size 600×400 with a 200×100 panel gives a centre of (300,
        /// 200) and a panel location of (200, 150).
        /// </summary>
        private void CenterLoadingPanel()
        {
            Point p = gcMailDepot.Location;
            Size s = gcMailDepot.Size;

            if (treeList.Visible)
            {
                p = treeList.Location;
                s = treeList.Size;
            }

            Point c = new Point(p.X + s.Width / 2, p.Y + s.Height / 2);
            loadingPanel.Location = new Point(
                 c.X - (loadingPanel.Width / 2),
                 c.Y - (loadingPanel.Height / 2));
        }

        #endregion

        #region Category Tree

        /// <summary>
        /// Shows a single placeholder node at once, then reloads the category store in the
        /// background. The continuation marshals UpdateCategoryTree onto the UI thread with Invoke
        /// because it touches the tree control. Called at load, on F5 in the tree, and when an
        /// audit starts or ends.
        /// </summary>
        private void RefreshCategoryTree()
        {
            Log.Debug("RefreshCategoryTree");
            categoryTreeView.Nodes.Clear();

            // Placeholder node with the folder image and no Tag; it is replaced as soon as the
            // store has been refreshed.
            TreeListNode node = categoryTreeView.AppendNode(null, null);
            node.SetValue(0, I18n.GetText("Loading"));
            node.ImageIndex = 0;
            node.SelectImageIndex = node.ImageIndex;

            Log.Debug("CategoryStore.Refresh");
            mdc.CategoryStore.Refresh().ContinueWith((t) =>
            {
                Log.Debug("UpdateCategoryTree");
                Invoke(new MethodInvoker(() => { UpdateCategoryTree(); }));
            });
        }

        /// <summary>
        /// Rebuilds the tree from the refreshed store under a single root node, prunes folders that
        /// hold no categories, expands everything and hides the dock panel when nothing is left
        /// under the root. The root must carry the store's root node as its Tag, because the
        /// pruning reads every node's Tag as a category node.
        /// </summary>
        private void UpdateCategoryTree()
        {
            categoryTreeView.Nodes.Clear();

            TreeListNode node = categoryTreeView.AppendNode(null, null);
            node.SetValue(0, I18n.GetText("ArchiveCategories"));
            node.ImageIndex = 0;
            node.SelectImageIndex = node.ImageIndex;
            node.Tag = mdc.CategoryStore.RootNode;

            AddCategoryTreeNodes(node, mdc.CategoryStore.RootNode);
            RemoveEmptyCategoryFolders(node);

            categoryTreeView.Refresh();

            node.ExpandAll();

            // An empty tree forces the panel hidden; otherwise the user's current hide choice is
            // kept.
            HideCategories = ((node.Nodes.Count == 0) || hideCategories);
        }

        /// <summary>
        /// Copies the category hierarchy depth-first into the tree control, one tree node per
        /// category node. Each tree node keeps its category node in Tag for later checks and double
        /// clicks. The image indexes refer to the designer's image list: 1 for a folder, 2 for a
        /// category and 3 for a category with the user image. The check mark starts from the
        /// category node's Selected flag.
        /// </summary>
        private void AddCategoryTreeNodes(TreeListNode treeNode, CategoryNode categoryNode)
        {
            foreach (CategoryNode childNode in categoryNode.ChildNodes)
            {
                TreeListNode n = categoryTreeView.AppendNode(null, treeNode);
                n.SetValue(0, childNode.Name);

                if (childNode.Type == CategoryNodeType.FOLDER)
                {
                    n.ImageIndex = 1;

                }
                else if (childNode.Type == CategoryNodeType.CATEGORY)
                {
                    // A category the user cannot read gets the user-category image, except during
                    // an audit, when every category gets the normal one.
                    if ((childNode.HasReadAccess) || (mdc.IsAuditActive))
                    {
                        n.ImageIndex = 2;
                    }
                    else
                    {
                        n.ImageIndex = 3;
                    }
                }

                n.SelectImageIndex = n.ImageIndex;
                n.Checked = childNode.Selected;
                n.Tag = childNode;

                AddCategoryTreeNodes(n, childNode);
            }
        }

        /// <summary>
        /// Prunes folders bottom-up. Child folders are processed first, so a folder that holds only
        /// empty folders becomes empty itself and is removed too. Example: folder A holding only
        /// the empty folder B loses B, then has no children and is removed. The loop runs backwards
        /// because removing a child shifts the indexes of the children after it. The node passed in
        /// is also removed when it is an empty folder.
        /// </summary>
        private void RemoveEmptyCategoryFolders(TreeListNode node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                // Only folders are recursed into; a category node is always kept.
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

        /// <summary>
        /// Writes check-box changes back to the category node's Selected flag; folder check states
        /// are not stored. Nodes without a Tag, such as the loading placeholder, are ignored.
        /// </summary>
        private void categoryTreeView_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            if (e.ChangeType == NodeChangeTypeEnum.CheckedState)
            {
                if (e.Node.Tag == null) return;
                CategoryNode cn = e.Node.Tag as CategoryNode;
                if (cn.Type == CategoryNodeType.CATEGORY)
                {
                    cn.Selected = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// When exactly one node is selected and it is a category, a double click runs a query
        /// limited to that category's Guid. Folders and multiple selections do nothing.
        /// </summary>
        private void categoryTreeView_DoubleClick(object sender, EventArgs e)
        {
            if (categoryTreeView.Selection.Count != 1) return;
            CategoryNode cn = categoryTreeView.Selection[0].Tag as CategoryNode;
            if (cn != null && cn.Type == CategoryNodeType.CATEGORY)
            {
                PerformCategoryQuery(cn.Guid);
            }
        }

        /// <summary>
        /// F5 reloads the category tree and marks the key as handled.
        /// </summary>
        private void categoryTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                RefreshCategoryTree();
                e.Handled = true;
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Publishes a query result on the UI thread. Rows are deduplicated by RfcMsgID, which the
        /// tree also uses as its key field with RfcParentMsgID as the parent, so duplicate keys
        /// would break threading. The array is then bound to the visible list only, the status bar
        /// shows the row count, and the bar items are re-evaluated. Passing null clears the list
        /// and shows zero items.
        /// </summary>
        private void UpdateDataSource(List<AcsQueryResultItem> rows)
        {
            Invoke(new MethodInvoker(() =>
            {
                if (rows != null)
                {
                    // Doppelteinträge (z.B. PGP/MIME, Rollup) entfernen
                    Dictionary<string, AcsQueryResultItem> entries = new Dictionary<string, AcsQueryResultItem>();

                    foreach (AcsQueryResultItem row in rows)
                    {
                        // A missing message id, or one that is only empty brackets, is replaced by
                        // the transaction id in brackets so such rows stay distinct. Example: Id
                        // 42 with RfcMsgID "<>" becomes "<42>".
                        if (string.IsNullOrEmpty(row.RfcMsgID) || row.RfcMsgID.Equals("<>"))
                        {
                            row.RfcMsgID = "<" + row.Id + ">";
                        }

                        // The first row with a given id wins and later duplicates are dropped.
                        // Example: rows A and B both with "<m1>" and row C with "<m2>" leave A and
                        // C.
                        if (!entries.ContainsKey(row.RfcMsgID))
                        {
                            entries.Add(row.RfcMsgID, row);
                        }
                    }

                    // The array holds the values in the dictionary's enumeration order.
                    dataSource = new AcsQueryResultItem[entries.Count];
                    entries.Values.CopyTo(dataSource, 0);
                }
                else
                {
                    dataSource = null;
                }

                if (ShowTreeList)
                {
                    // Remember the focus so the check below can tell whether rebinding moved it.
                    object fn = treeList.FocusedNode;

                    treeList.DataSource = dataSource;
                    treeList.ExpandAll();

                    // When focus moved, the tree's FocusedNodeChanged handler has already started
                    // a preview, so this call covers only an unchanged or empty focus. With the
                    // reading pane off, nothing is previewed.
                    if (((treeList.FocusedNode == null) || (fn == treeList.FocusedNode)) && (MailViewType != MailReadingType.Off))
                    {
                        PreviewFocusedMail();
                    }
                }
                else
                {
                    var rfr = gridView.FocusedRowHandle;

                    gcMailDepot.DataSource = dataSource;

                    // Same rule for the grid: a changed row handle has already triggered
                    // gridView_FocusedRowChanged.
                    if ((rfr == gridView.FocusedRowHandle) && (MailViewType != MailReadingType.Off))
                    {
                        PreviewFocusedMail();
                    }
                }

                // The status text comes from the "_0Items" resource with the count as its
                // argument, and the count is 0 when the result was cleared.
                if (dataSource == null)
                {
                    barStaticItemStatus.Caption = I18n.GetTextFormat("_0Items", 0);
                }
                else
                {
                    barStaticItemStatus.Caption = I18n.GetTextFormat("_0Items", dataSource.Length);
                }

                UpdateBarItems();
            }));
        }

        /// <summary>
        /// Returns the focused row's item, or null. In tree mode, the focused node's Id is used as
        /// an index into dataSource after a bounds check. In grid mode, the focused row object is
        /// cast, which yields null for anything that is not a result item.
        /// </summary>
        private AcsQueryResultItem GetFocusedItem()
        {
            AcsQueryResultItem item = null;

            if (ShowTreeList && dataSource != null && treeList.FocusedNode != null)
            {
                if (treeList.FocusedNode.Id >= 0 && treeList.FocusedNode.Id < dataSource.Length)
                {
                    item = dataSource[treeList.FocusedNode.Id];
                }
            }
            else
            {
                item = gridView.GetFocusedRow() as AcsQueryResultItem;
            }

            return item;
        }

        /// <summary>
        /// Moves focus one row up and reports whether a move was made; in grid mode it returns
        /// false when the first row is already focused. The move raises the focus-changed event,
        /// which previews the new mail when the reading pane is on.
        /// </summary>
        public bool FocusPrevItem()
        {
            if (ShowTreeList && dataSource != null && treeList.FocusedNode != null)
            {
                if (treeList.FocusedNode.Id >= 0)
                {
                    treeList.MovePrev();
                    return true;
                }
            }
            else if (!gridView.IsFirstRow)
            {
                gridView.MovePrev();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Counterpart of FocusPrevItem that moves one row down; in grid mode it returns false once
        /// the last visible row is focused.
        /// </summary>
        public bool FocusNextItem()
        {
            if (ShowTreeList && dataSource != null && treeList.FocusedNode != null)
            {
                if (treeList.FocusedNode.Id < (dataSource.Length))
                {
                    treeList.MoveNext();
                    return true;
                }
            }
            else if (!gridView.IsLastVisibleRow)
            {
                gridView.MoveNext();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first selected item, or null when nothing is selected. Tree node Ids index
        /// dataSource, and grid row handles are resolved through GetRow.
        /// </summary>
        private AcsQueryResultItem GetFirstSelectedItem()
        {
            AcsQueryResultItem item = null;

            if (ShowTreeList)
            {
                if (treeList.Selection.Count > 0)
                {
                    item = dataSource[treeList.Selection[0].Id];
                }
            }
            else
            {
                if (gridView.SelectedRowsCount > 0)
                {
                    var i = gridView.GetSelectedRows()[0];
                    item = gridView.GetRow(i) as AcsQueryResultItem;
                }
            }

            return item;
        }

        /// <summary>
        /// Collects all selected items in selection order, using the same tree-Id and grid-handle
        /// mapping as GetFirstSelectedItem.
        /// </summary>
        private AcsQueryResultItem[] GetSelectedItems()
        {
            List<AcsQueryResultItem> l = new List<AcsQueryResultItem>();

            if (ShowTreeList)
            {
                foreach (TreeListNode node in treeList.Selection)
                {
                    l.Add(dataSource[node.Id]);
                }
            }
            else
            {
                var rows = gridView.GetSelectedRows();
                foreach (int i in rows)
                {
                    l.Add(gridView.GetRow(i) as AcsQueryResultItem);
                }
            }

            return l.ToArray();
        }

        /// <summary>
        /// Transaction ids of the selected items, as sent by the category assign and unassign
        /// actions.
        /// </summary>
        private List<string> GetSelectedTransactionIDs()
        {
            List<string> l = new List<string>();

            foreach (AcsQueryResultItem row in GetSelectedItems())
            {
                l.Add(row.Id);
            }

            return l;
        }

        /// <summary>
        /// Selection size of the visible list; it drives the enable rules in UpdateBarItems.
        /// </summary>
        private int GetSelectionCount()
        {
            if (ShowTreeList)
            {
                return treeList.Selection.Count;
            }
            else
            {
                return gridView.SelectedRowsCount;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes which actions are available from the selection count, the focused item's
        /// encryption, group policy and audit state, then mirrors the mail commands onto the shared
        /// command bar. Example: three selected rows enable deliver and forward but disable view,
        /// open, save and history, which need exactly one. Saving a sealed copy also needs the
        /// focused item to be encrypted. Removing from a category needs the controller's single
        /// category to be set.
        /// </summary>
        private void UpdateBarItems()
        {
            var item = GetFocusedItem();
            // A non-zero Encryption value marks a sealed message and decides whether the
            // sealed-copy save is offered.
            bool mailsealer = (item != null) && item.Encryption != 0;

            barButtonItemViewMail.Enabled = (GetSelectionCount() == 1) && !App.Instance.GroupPolicy.MailDepotRules.DisablePreview;
            barButtonItemOpenWithOutlook.Enabled = barButtonItemViewMail.Enabled;
            barButtonItemSaveMessage.Enabled = (GetSelectionCount() == 1) && !App.Instance.GroupPolicy.MailDepotRules.DisableSaveMessage;
            barButtonItemSaveMailSealerMessage.Enabled = (GetSelectionCount() == 1) && mailsealer && !App.Instance.GroupPolicy.MailDepotRules.DisableSaveMessage;
            barButtonItemDeliverMessage.Enabled = GetSelectionCount() > 0;
            barButtonItemForwardMessage.Enabled = GetSelectionCount() > 0;
            barButtonItemShowHistory.Enabled = (GetSelectionCount() == 1);
            barButtonItemSuggestForCategory.Enabled = !mdc.IsAuditActive;
            barButtonItemAssignToCategory.Enabled = !mdc.IsAuditActive;
            // Category actions are off during an audit; removal additionally needs the
            // controller's single category Guid.
            barButtonItemRemoveFromCategory.Enabled = !mdc.IsAuditActive && mdc.SingleCategoryGuid != null;

            ICommandBar m = CommandBarController.Instance.CommandBar;
            m.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SHOW, barButtonItemViewMail.Enabled);
            m.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SAVE_MAIL, barButtonItemSaveMessage.Enabled);
            m.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SAVE_MAILSEALER_MAIL, barButtonItemSaveMailSealerMessage.Enabled);
            m.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_DELIVER_MAIL, barButtonItemDeliverMessage.Enabled);
            m.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_FORWARD_MAIL, barButtonItemForwardMessage.Enabled);
            m.SetBarItemEnabled(CommandBarItemId.CMD_MAILDEPOT_SHOW_HISTORY, barButtonItemShowHistory.Enabled);

            // The bottom and right reading-pane buttons follow the preview policy; the Off button
            // stays available.
            barButtonItemReadingAreaBottom.Enabled = !App.Instance.GroupPolicy.MailDepotRules.DisablePreview;
            barButtonItemReadingAreaRight.Enabled = !App.Instance.GroupPolicy.MailDepotRules.DisablePreview;
        }

        #region UI Events

        /// <summary>
        /// Only right clicks on a data cell open the context menu; clicks on headers, empty space
        /// or other parts of the grid are ignored.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            if (gridView.CalcHitInfo(pt).HitTest != GridHitTest.RowCell) return; // hits?
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Open the associated Popup Menu
                popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// Double clicks on a data cell go through the view button, so they take the same
        /// ShowFocusedMail path as the menu.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            if (gridView.CalcHitInfo(pt).HitTest != GridHitTest.RowCell) return; // hits?

            barButtonItemViewMail.PerformClick();
        }

        /// <summary>
        /// Focus moves load the preview unless the reading pane is off.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (MailViewType != MailReadingType.Off)
            {
                PreviewFocusedMail();
            }
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }

        /// <summary>
        /// Key value 13 is Enter, which opens the focused mail in the viewer window. F5 is only
        /// marked as handled, so the grid does nothing with it.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                e.Handled = true;
                barButtonItemViewMail.PerformClick();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the Size column as formatted bytes. The cell value is unboxed as long, so the
        /// bound Size must be a long.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e == null) return;

            if (e.Column == gridColumnSize)
            {
                e.DisplayText = Utils.FormatBytes((long)e.Value);
            }
        }

        /// <summary>
        /// Fills the unbound columns from the row's item. The type column uses the designer's image
        /// collection: Outlook (5) for MSG and OTHER, MailInternal (4) for CALENDAR, and for other
        /// types the direction chooses MailIncoming (3), MailOutgoing (2) or MailInternal (4).
        /// Sender and recipients show the display name when there is one and the bare address
        /// otherwise.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                AcsQueryResultItem item = e.Row as AcsQueryResultItem;

                if (e.Column == gridColumnImage)
                {
                    switch (item.MessageType)
                    {
                        case (int)MailType.MSG:
                            e.Value = images.Images[5];
                            break;

                        case (int)MailType.CALENDAR:
                            e.Value = images.Images[4];
                            break;

                        case (int)MailType.OTHER:
                            e.Value = images.Images[5];
                            break;

                        default:
                            switch (item.Direction)
                            {
                                case (int)MailDirection.Incoming:
                                    e.Value = images.Images[3];
                                    break;
                                case (int)MailDirection.Outgoing:
                                    e.Value = images.Images[2];
                                    break;
                                default:
                                    e.Value = images.Images[4];
                                    break;
                            }
                            break;
                    }
                }
                else if (e.Column == gridColumnSender)
                {
                    EmailAddress email = new EmailAddress(item.Sender);
                    if (email.Name.Equals(string.Empty))
                    {
                        e.Value = email.Address;
                    }
                    else
                    {
                        e.Value = email.Name;
                    }
                }
                else if (e.Column == gridColumnRecipient)
                {
                    // Without recipients, the cell gets no value.
                    if (item.ToRecipients == null) return;

                    List<EmailAddress> emails = new List<EmailAddress>();
                    foreach (string o in item.ToRecipients)
                    {
                        emails.Add(new EmailAddress(o));
                    }

                    List<string> l = new List<string>();
                    foreach (EmailAddress email in emails)
                    {
                        if (email.Name.Equals(string.Empty))
                        {
                            l.Add(email.Address);
                        }
                        else
                        {
                            l.Add(email.Name);
                        }
                    }

                    if (item.ToRecipients != null)
                    {
                        // Example: one entry with a display name and one bare address give "name;
                        // address".
                        e.Value = string.Join("; ", l.ToArray());
                    }
                }
                else if (e.Column == gridColumnAttachments)
                {
                    if (item.Attachments != null)
                    {
                        e.Value = string.Join("; ", item.Attachments);
                    }
                }
                else if (e.Column == gridColumnMailSealer)
                {
                    // Sealed messages show the image at index 1; other rows leave the cell empty.
                    if (item.Encryption != 0)
                    {
                        e.Value = images.Images[1];
                    }
                }
            }
        }

        /// <summary>
        /// Right clicks on a cell open the context menu. With at most one node selected, the
        /// clicked node is focused first so the menu's actions apply to it. With two or more
        /// selected, focus is left alone so the multi-selection stays intact.
        /// </summary>
        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            Point p = treeList.PointToClient(Control.MousePosition);
            TreeListHitInfo info = treeList.CalcHitInfo(p);
            if (info.HitInfoType != HitInfoType.Cell) return;

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Open the associated Popup Menu
                if (info.Node != null && treeList.Selection.Count < 2)
                {
                    treeList.FocusedNode = info.Node;
                }
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Any double click in the tree opens the focused mail in the viewer window, without the
        /// cell hit test the grid does.
        /// </summary>
        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            ShowFocusedMail();
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (MailViewType != MailReadingType.Off)
            {
                PreviewFocusedMail();
            }
        }

        private void treeList_SelectionChanged(object sender, EventArgs e)
        {
            UpdateBarItems();
        }

        /// <summary>
        /// Same keys as the grid: Enter opens the focused mail, and F5 is swallowed.
        /// </summary>
        private void treeList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                e.Handled = true;
                barButtonItemViewMail.PerformClick();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Picks each node's state image with the same type and direction rules as the grid's image
        /// column; the node Id indexes the bound array.
        /// </summary>
        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            AcsQueryResultItem item = ((AcsQueryResultItem[])treeList.DataSource)[e.Node.Id];

            switch (item.MessageType)
            {
                case (int)MailType.MSG:
                    e.NodeImageIndex = 5;
                    break;
                case (int)MailType.CALENDAR:
                    e.NodeImageIndex = 4;
                    break;
                case (int)MailType.OTHER:
                    e.NodeImageIndex = 5;
                    break;
                default:
                    switch (item.Direction)
                    {
                        case (int)MailDirection.Incoming:
                            e.NodeImageIndex = 3;
                            break;
                        case (int)MailDirection.Outgoing:
                            e.NodeImageIndex = 2;
                            break;
                        default:
                            e.NodeImageIndex = 4;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Supplies every tree cell from the item at the node's Id and ignores Ids outside the
        /// bound array. The date uses the "G" general format, matching the grid's Date column. The
        /// size is returned raw for the byte formatter set in InitTreeList.
        /// </summary>
        private void treeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            AcsQueryResultItem[] dataSource = treeList.DataSource as AcsQueryResultItem[];
            if (dataSource == null || e.Node.Id < 0 || e.Node.Id > dataSource.Length - 1) return;

            AcsQueryResultItem item = dataSource[e.Node.Id];

            if (e.Column == treeListColumnSubject)
            {
                e.Value = item.Subject;
            }
            else if (e.Column == treeListColumnDate)
            {
                e.Value = item.Date.ToString("G");
            }
            else if (e.Column == treeListColumnSender)
            {
                EmailAddress email = new EmailAddress(item.Sender);
                if (email.Name.Equals(string.Empty))
                {
                    e.Value = email.Address;
                }
                else
                {
                    e.Value = email.Name;
                }
            }
            else if (e.Column == treeListColumnRecipient)
            {
                if (item.ToRecipients == null) return;

                List<EmailAddress> emails = new List<EmailAddress>();
                foreach (string o in item.ToRecipients)
                {
                    emails.Add(new EmailAddress(o));
                }

                List<string> l = new List<string>();
                foreach (EmailAddress email in emails)
                {
                    if (email.Name.Equals(string.Empty))
                    {
                        l.Add(email.Address);
                    }
                    else
                    {
                        l.Add(email.Name);
                    }
                }

                if (item.ToRecipients != null)
                {
                    e.Value = string.Join("; ", l.ToArray());
                }
            }
            else if (e.Column == treeListColumnSize)
            {
                e.Value = item.Size;
            }
            else if (e.Column == treeListColumnAttachments)
            {
                if (item.Attachments != null)
                {
                    e.Value = string.Join("; ", item.Attachments);
                }
            }
            else if (e.Column == treeListColumnMailSealer)
            {
                if (item.Encryption != 0)
                {
                    e.Value = images.Images[1];
                }
            }
        }

        #endregion

        #region Query

        /// <summary>
        /// Returns the Tag of the pressed search-field button, or 0 when none is pressed. The
        /// buttons share a group index, so at most one is down. The designer presses the button
        /// tagged 8, so a fresh view returns 8.
        /// </summary>
        private int GetSearchFieldsIndex()
        {
            foreach (BarItemLink l in barSubItemSearchFields.ItemLinks)
            {
                BarButtonItem bbi = l.Item as BarButtonItem;

                if (bbi.Down)
                {
                    return (int)bbi.Tag;
                }
            }

            return 0;
        }

        /// <summary>
        /// Presses the button whose Tag equals index and uses its caption as the query box prompt.
        /// An index with no matching button leaves everything unchanged.
        /// </summary>
        private void SetSearchFieldsIndex(int index)
        {
            foreach (BarItemLink l in barSubItemSearchFields.ItemLinks)
            {
                BarButtonItem bbi = l.Item as BarButtonItem;

                if ((int)bbi.Tag == index)
                {
                    bbi.Down = true;
                    repositoryItemTextEditQuery.NullValuePrompt = bbi.Caption;
                    return;
                }
            }
        }

        /// <summary>
        /// Caption of the pressed search-field button, or an empty string when none is pressed;
        /// used as the query box prompt at start-up.
        /// </summary>
        private string GetSearchFieldsDescription()
        {
            foreach (BarItemLink l in barSubItemSearchFields.ItemLinks)
            {
                BarButtonItem bbi = l.Item as BarButtonItem;
                if (bbi.Down)
                {
                    return bbi.Caption;
                }
            }

            return "";
        }

        /// <summary>
        /// Encodes the current simple search as "index|filter" with the trimmed text. Example:
        /// field 3 and the text " invoice " give "3|invoice". SetSimpleSavedQuery splits this back
        /// on '|'.
        /// </summary>
        private SavedQuery GetSimpleSavedQuery()
        {
            SavedQuery savedQuery = new SavedQuery();

            int index = GetSearchFieldsIndex();
            string filter = barEditItemSearch.EditValue.ToString().Trim();

            savedQuery.QueryType = "qtSimple";
            savedQuery.SimpleQuery = string.Format("{0}|{1}", index, filter);
            return savedQuery;
        }

        /// <summary>
        /// Restores a simple saved query by pressing the stored field button and putting its text
        /// back in the search box; the caller runs the query afterwards.
        /// </summary>
        private void SetSimpleSavedQuery(SavedQuery savedQuery)
        {
            string[] t = savedQuery.SimpleQuery.Split('|');

            int index = Convert.ToInt32(t[0]);
            SetSearchFieldsIndex(index);

            barEditItemSearch.EditValue = t[1];
        }

        /// <summary>
        /// Runs the search typed in the box. The controller is told which field to search before
        /// the trimmed text is queried.
        /// </summary>
        private void PerformSimpleQuery()
        {
            string filter = barEditItemSearch.EditValue.ToString().Trim();
            int index = GetSearchFieldsIndex();
            mdc.SetSimpleQueryType(index);
            PerformQuery(filter);
        }

        /// <summary>
        /// Starts an asynchronous simple query. The search button's Enabled flag is the busy gate:
        /// it is false while a query runs, so a second request returns at once. A saved-query
        /// description is built only for non-blank text. The continuation runs off the UI thread.
        /// On failure it clears the busy state and shows the inner exception's message; otherwise
        /// it passes the controller's result rows to UpdateDataSource.
        /// </summary>
        private void PerformQuery(string queryString)
        {
            Log.Debug("PerformQuery: " + queryString);

            if (!barButtonItemSearch.Enabled) return;
            barButtonItemSearch.Enabled = false;

            SetBusy2(true);

            SavedQuery savedQuery = null;
            if (!string.IsNullOrWhiteSpace(queryString))
            {
                savedQuery = GetSimpleSavedQuery();
            }

            mdc.SimpleQueryAsync(queryString, savedQuery).ContinueWith((t) =>
            {
                if (t.IsFaulted)
                {
                    SetBusy2(false);
                    barButtonItemSearch.Enabled = true;
                    AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, new ActiveWin32Window());
                    return;
                }

                UpdateDataSource(mdc.QueryResult.Data);
                barButtonItemSearch.Enabled = true;
                SetBusy2(false);
            });
        }

        /// <summary>
        /// Same pattern as PerformQuery, for the advanced search form. The query string comes from
        /// the form, and so does the saved-query description when the string is not blank; no
        /// category filter is applied.
        /// </summary>
        private void PerformAdvancedQuery()
        {
            Log.Debug("PerformAdvancedQuery ...");

            if (!barButtonItemSearch.Enabled) return;
            barButtonItemSearch.Enabled = false;

            SetBusy2(true);

            string queryString = advancedQueryForm.GetQueryString();

            SavedQuery savedQuery = null;
            if (!string.IsNullOrWhiteSpace(queryString))
            {
                savedQuery = advancedQueryForm.GetSavedQuery();
            }

            mdc.AdvancedQueryAsync(queryString, null, savedQuery).ContinueWith((t) =>
            {
                if (t.IsFaulted)
                {
                    SetBusy2(false);
                    barButtonItemSearch.Enabled = true;
                    AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, new ActiveWin32Window());
                    return;
                }

                UpdateDataSource(mdc.QueryResult.Data);
                barButtonItemSearch.Enabled = true;
                SetBusy2(false);
            });
        }

        /// <summary>
        /// Queries all mails of one category: an empty query string with the category Guid and no
        /// saved-query description. It uses the same busy gate and error handling as the other
        /// queries.
        /// </summary>
        private void PerformCategoryQuery(string categoryGuid)
        {
            Log.Debug("PerformCategoryQuery ...");

            if (!barButtonItemSearch.Enabled) return;
            barButtonItemSearch.Enabled = false;

            SetBusy2(true);

            mdc.AdvancedQueryAsync("", categoryGuid, null).ContinueWith((t) =>
            {
                if (t.IsFaulted)
                {
                    SetBusy2(false);
                    barButtonItemSearch.Enabled = true;
                    AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, new ActiveWin32Window());
                    return;
                }

                UpdateDataSource(mdc.QueryResult.Data);
                barButtonItemSearch.Enabled = true;
                SetBusy2(false);
            });
        }

        /// <summary>
        /// Copies the editor's current text into the bar item on every change. This way EditValue
        /// already holds the typed text when Enter runs the search, even before the editor has
        /// committed it.
        /// </summary>
        private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
        {
            barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
        }

        /// <summary>
        /// Enter in the search box runs the simple search.
        /// </summary>
        private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                PerformSimpleQuery();
                e.Handled = true;
            }
        }

        #endregion

        #region Ribbon Events

        /// <summary>
        /// The view button is also triggered by double click and Enter, and it opens the focused
        /// mail in the viewer window.
        /// </summary>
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

        #endregion

        #region MailView

        /// <summary>
        /// Creates the mail controller on first use and returns the same instance afterwards.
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
        /// Loads the focused mail into the embedded reading pane, and into the standalone viewer
        /// window when one is open. An inactive view does nothing, and no focused item clears the
        /// pane. The download runs asynchronously and the display update is marshalled to the UI
        /// thread. The busy indicator is cleared afterwards, or on failure before the error message
        /// is shown.
        /// </summary>
        private void PreviewFocusedMail()
        {
            AcsQueryResultItem item = GetFocusedItem();
            if (!active) return;

            if (item == null)
            {
                if (mailViewerControl != null)
                {
                    mailViewerControl.Clear();
                }

                return;
            }

            SetBusy2(true);

            GetMailController().GetMessageAsync(item).ContinueWith((t) =>
            {
                if (t.IsFaulted)
                {
                    SetBusy2(false);
                    AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, new ActiveWin32Window());
                    return;
                }

                Invoke(new MethodInvoker(() =>
                {
                    mailViewerControl.ShowMessage(t.Result);

                    if (MailViewerForm.Instance != null)
                    {
                        MailViewerForm.ShowMessage(t.Result, true);
                    }
                }));

                SetBusy2(false);
            });
        }

        /// <summary>
        /// Opens the focused mail in the standalone viewer window regardless of the reading-pane
        /// setting; nothing happens without a focused item.
        /// </summary>
        private void ShowFocusedMail()
        {
            AcsQueryResultItem item = GetFocusedItem();
            if (item == null) return;

            SetBusy2(true);

            GetMailController().GetMessageAsync(item).ContinueWith((t) =>
            {
                if (t.IsFaulted)
                {
                    SetBusy2(false);
                    AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, new ActiveWin32Window());
                    return;
                }

                Invoke(new MethodInvoker(() =>
                {
                    MailViewerForm.ShowMessage(t.Result, true);
                }));

                SetBusy2(false);
            });
        }

        /// <summary>
        /// Adds this view's history, save, deliver and forward buttons to a MailForm's toolbar when
        /// the form is shown. The first three each start a new group, and all four show caption and
        /// glyph.
        /// </summary>
        private void mailFormShown(object sender, EventArgs e)
        {
            MailForm f = sender as MailForm;

            DevExpress.XtraBars.BarItemLink l = (sender as MailForm).MailView.AddBarItem(barButtonItemShowHistory);
            l.BeginGroup = true;
            l.Caption = barButtonItemShowHistory.Caption;
            l.UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            DevExpress.XtraBars.BarItemLink h = (sender as MailForm).MailView.AddBarItem(barButtonItemSaveMessage);
            h.BeginGroup = true;
            h.Caption = barButtonItemSaveMessage.Caption;
            h.UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            DevExpress.XtraBars.BarItemLink h2 = (sender as MailForm).MailView.AddBarItem(barButtonItemDeliverMessage);
            h2.BeginGroup = true;
            h2.Caption = barButtonItemDeliverMessage.Caption;
            h2.UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            DevExpress.XtraBars.BarItemLink h3 = (sender as MailForm).MailView.AddBarItem(barButtonItemForwardMessage);
            h3.Caption = barButtonItemForwardMessage.Caption;
            h3.UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
        }

        /// <summary>
        /// Moves the list focus one row up for a MailView. With the reading pane on, the focus
        /// change itself loads the preview. With it off, no preview runs, so the new item is loaded
        /// directly through the MailView's controller.
        /// </summary>
        private void MailView_PreviousMail(object sender, EventArgs e)
        {
            MailView mailView = sender as MailView;

            if (ShowTreeList)
            {
                treeList.MovePrev();
            }
            else
            {
                gridView.MovePrev();
            }

            if (MailViewType == MailReadingType.Off)
            {
                AcsQueryResultItem item = GetFocusedItem();
                (mailView.MailController as MailDepotMailController).LoadMail(item);
            }
        }

        /// <summary>
        /// Counterpart of MailView_PreviousMail that moves one row down.
        /// </summary>
        private void MailView_NextMail(object sender, EventArgs e)
        {
            MailView mailView = sender as MailView;

            if (ShowTreeList)
            {
                treeList.MoveNext();
            }
            else
            {
                gridView.MoveNext();
            }

            if (MailViewType == MailReadingType.Off)
            {
                AcsQueryResultItem item = GetFocusedItem();
                (mailView.MailController as MailDepotMailController).LoadMail(item);
            }
        }

        #endregion

        private void barButtonItemSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSimpleQuery();
        }

        /// <summary>
        /// Stores the chosen deputy addresses in the application's address store; cancelling or
        /// choosing none keeps the previous selection.
        /// </summary>
        private void SelectDeputies()
        {
            string[] addrs = DeputySelectionForm.SelectDeputies();

            if (addrs != null && addrs.Length > 0)
            {
                App.Instance.AddressStore.SetSelectedAddresses(addrs);
            }
        }

        /// <summary>
        /// Runs the advanced search only when the dialog is confirmed with OK.
        /// </summary>
        private void AdvancedQuery()
        {
            if (advancedQueryForm.ShowDialog() == DialogResult.OK)
            {
                PerformAdvancedQuery();
            }
        }

        /// <summary>
        /// Adds the controller's description of the last query to the saved-queries panel, or shows
        /// an error when there is none.
        /// </summary>
        private void SaveQuery()
        {
            if (mdc.SavedQuery != null)
            {
                this.savedQueriesView.AddQuery(mdc.SavedQuery);
            }
            else
            {
                AlvarioMessageBox.ShowError(I18n.GetText("TheCurrentQueryCanNotBeSaved"), App.Instance.HostWindow);
            }
        }

        /// <summary>
        /// Redelivers the selected mails, passing an empty address to DeliverSelectedMessage as the
        /// target.
        /// </summary>
        private async Task DeliverMessage()
        {
            await DeliverSelectedMessage("");
        }

        /// <summary>
        /// Asks for an address and forwards the selected mails to it; a blank or cancelled prompt
        /// does nothing.
        /// </summary>
        private async Task ForwardMessage()
        {
            string deputy = InputPromptForm.ShowDialog(I18n.GetText("Address"), I18n.GetText("EMailAddress2"));
            if (!string.IsNullOrWhiteSpace(deputy))
            {
                await DeliverSelectedMessage(deputy);
            }
        }

        private void SaveMessage()
        {
            SaveSelectedMessage(false);
        }

        /// <summary>
        /// Saves the first selected mail with useEncrypted set, the variant offered only for sealed
        /// messages.
        /// </summary>
        private void SaveMailSealerMessage()
        {
            SaveSelectedMessage(true);
        }

        /// <summary>
        /// Shows the transaction history of the focused item by its Id.
        /// </summary>
        private void ShowHistory()
        {
            AcsQueryResultItem item = GetFocusedItem();
            if (item == null) return;

            TransactionHistoryForm.ShowHistory(item.Id);
        }

        /// <summary>
        /// Lets the user pick an audit session; cancelling leaves auditSession null and stops here.
        /// Otherwise the session is started on the server by its Guid, and OnStartAudit then runs
        /// on the UI thread.
        /// </summary>
        private async Task StartAudit()
        {
            Log.Debug("StartAudit ...");
            auditSession = AuditSessionSectionForm.SelectAudit();

            if (auditSession == null)
            {
                return;
            }

            await App.Instance.Client.StartAuditSessionAsync(auditSession.Guid);

            Invoke(new Action(OnStartAudit));
        }

        /// <summary>
        /// Switches the view into audit mode. It shows the audit caption and the include-deleted
        /// option, clears the list, closes the reading pane, tints the lists, reloads the
        /// categories and swaps the start and finish commands. The controller's audit flag is set
        /// before UpdateBarItems so that the category actions are disabled.
        /// </summary>
        private void OnStartAudit()
        {
            barStaticItemAudit.Caption = I18n.GetTextFormat("Audit0", auditSession.Title);
            barStaticItemAudit.Visibility = BarItemVisibility.Always;

            barEditItemIncludeDeletedMails.Visibility = BarItemVisibility.Always;

            UpdateDataSource(null);

            MailViewType = MailReadingType.Off;
            this.SetAuditColorScheme();
            RefreshCategoryTree();
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_START_AUDIT, false);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT, true);
            mdc.IsAuditActive = true;
            UpdateBarItems();
        }

        /// <summary>
        /// Ends the audit on the server only after the user confirms, then returns the view to
        /// normal mode on the UI thread.
        /// </summary>
        private async Task FinishAudit()
        {
            if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToFinishTheCurrentAudit"), false, App.Instance.HostWindow) == DialogResult.Yes)
            {
                Log.Debug("FinishAudit ...");
                await App.Instance.Client.EndAuditSessionAsync();

                Invoke(new Action(OnFinishAudit));
            }
        }

        /// <summary>
        /// Undoes OnStartAudit. It clears the session and the list, restores the colours, and
        /// resets and hides the include-deleted option in both the bar item and the controller. It
        /// then reloads the categories and reapplies the reading pane from policy and settings.
        /// </summary>
        private void OnFinishAudit()
        {
            auditSession = null;

            UpdateDataSource(null);
            this.SetDefaultColorScheme();
            barEditItemIncludeDeletedMails.EditValue = false;
            barEditItemIncludeDeletedMails.Visibility = BarItemVisibility.Never;
            mdc.IncludeDeleted = false;

            barStaticItemAudit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            RefreshCategoryTree();
            SetMailViewType();
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_START_AUDIT, true);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT, false);
            mdc.IsAuditActive = false;
            UpdateBarItems();
        }

        /// <summary>
        /// Resets both list appearances to their defaults and the category tree to the system
        /// window colour.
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
        /// A light yellow background on both lists and the category tree marks audit mode.
        /// </summary>
        private void SetAuditColorScheme()
        {
            Color cellColor = Color.LightYellow;
            gridView.Appearance.Empty.BackColor = cellColor;
            gridView.Appearance.Row.BackColor = cellColor;
            treeList.Appearance.Empty.BackColor = cellColor;
            treeList.Appearance.Row.BackColor = cellColor;
            categoryTreeView.BackColor = cellColor;
        }

        /// <summary>
        /// Keeps the controller's include-deleted flag in step with the check box. The value is
        /// unboxed as bool, as set by the designer and OnFinishAudit.
        /// </summary>
        private void barEditItemIncludeDeletedMails_EditValueChanged(object sender, EventArgs e)
        {
            mdc.IncludeDeleted = (bool)barEditItemIncludeDeletedMails.EditValue;
        }

        /// <summary>
        /// Shows the category voting dialog modally for the controller and disposes of it
        /// afterwards.
        /// </summary>
        private void CategoryVoting()
        {
            using (CategoryVotingForm form = new CategoryVotingForm(mdc))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Delivers the selected mails one at a time, awaiting each before the next, and updates
        /// the progress after each one. Example: four selected mails update the progress to 1/4,
        /// 2/4, 3/4 and 4/4. If a delivery throws, the loop ends and the using block still disposes
        /// of the progress form.
        /// </summary>
        private async Task DeliverSelectedMessage(string address)
        {
            using (ProgressForm progressForm = new ProgressForm())
            {
                progressForm.Show();
                AcsQueryResultItem[] selectedItems = GetSelectedItems();
                MailDepotMailController controller = new MailDepotMailController();
                int i = 0;
                foreach (AcsQueryResultItem item in selectedItems)
                {
                    await MailDepotMailController.DeliverMail(item, address);
                    i++;
                    progressForm.UpdateProgress(i, selectedItems.Length);
                }

                progressForm.Close();
            }
        }

        /// <summary>
        /// Saves the first selected mail to a chosen .eml file. When policy disables saving, a
        /// notice is shown instead; no selection or a cancelled dialog does nothing. The download
        /// runs after the dialog has been disposed, and only a failure is reported.
        /// </summary>
        private void SaveSelectedMessage(bool useEncrypted)
        {
            if (App.Instance.GroupPolicy.MailDepotRules.DisableSaveMessage)
            {
                AlvarioMessageBox.ShowInformation(I18n.GetText("MessageDownloadWasDisabledByTheAdministrator"), App.Instance.HostWindow);
                return;
            }

            AcsQueryResultItem item = GetFirstSelectedItem();
            if (item == null) return;

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "E-Mail|*.eml";
                saveFileDialog.DefaultExt = ".eml";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DownloadMessage(item, saveFileDialog.FileName, useEncrypted).ContinueWith((t) =>
                    {
                        if (t.IsFaulted)
                        {
                            AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, new ActiveWin32Window());
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Fetches the raw message by storage Guid and transaction id, in the variant that the
        /// controller's action index selects for useEncrypted. The bytes are written to the file,
        /// replacing any existing content.
        /// </summary>
        private async Task DownloadMessage(AcsQueryResultItem item, string filename, bool useEncrypted)
        {
            int actionIndex = MailDepotMailController.GetActionIndex(item, useEncrypted);

            byte[] data = await App.Instance.Client.GetMessageAsync(item.StorageGUID, item.Id, actionIndex);

            File.WriteAllBytes(filename, data);
        }


        #region CommandBarController Events

        /// <summary>
        /// Dispatches shared command-bar commands to the matching actions while the view is
        /// enabled; it is subscribed only while the view is active. As an async void handler, it
        /// does not make the command bar wait for the awaited actions.
        /// </summary>
        public async void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
        {
            if (!Enabled) return;

            switch (e.CommandId)
            {
                case CommandBarItemId.CMD_MAILDEPOT_SHOW:
                    ShowFocusedMail();
                    break;

                case CommandBarItemId.CMD_MAILDEPOT_ADVANCED_SEARCH:
                    AdvancedQuery();
                    break;

                case CommandBarItemId.CMD_MAILDEPOT_DELIVER_MAIL:
                    await DeliverMessage();
                    break;

                case CommandBarItemId.CMD_MAILDEPOT_FORWARD_MAIL:
                    await ForwardMessage();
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
                    await StartAudit();
                    break;

                case CommandBarItemId.CMD_MAILDEPOT_FINISH_AUDIT:
                    await FinishAudit();
                    break;

                case CommandBarItemId.CMD_MAILDEPOT_CATEGORY_VOTING:
                    CategoryVoting();
                    break;

                case CommandBarItemId.CMD_SELECT_DEPUTY:
                    SelectDeputies();
                    break;
            }
        }

        /// <summary>
        /// Runs a saved query chosen in the saved-queries panel or from the command bar. Simple
        /// queries restore their field and text and then run the simple search. Advanced and raw
        /// queries are loaded into the advanced form and run from there. Nodes that are not
        /// queries, and other query types, are ignored.
        /// </summary>
        private void ExecuteSavedQueryHandler(object sender, ExecuteSavedQueryEventArgs e)
        {
            if ((e.Node != null) && (e.Node.IsQuery))
            {
                if (e.Node.Query.QueryType == "qtSimple")
                {
                    SetSimpleSavedQuery(e.Node.Query);
                    PerformSimpleQuery();
                }
                else if (e.Node.Query.QueryType == "qtAdvanced" || e.Node.Query.QueryType == "qtRawQuery")
                {
                    advancedQueryForm.SetSavedQuery(e.Node.Query);
                    PerformAdvancedQuery();
                }
            }
        }

        #endregion

        #region MenuBarEvents

        /// <summary>
        /// Opens the first selected mail in Outlook. A plain copy is downloaded to a new temporary
        /// file, then opened on the UI thread: as a .msg for MSG and calendar items, and as an .eml
        /// for everything else.
        /// </summary>
        private void barButtonItemOpenWithOutlook_ItemClick(object sender, ItemClickEventArgs e)
        {
            Log.Debug("OpenWithOutlook ...");
            AcsQueryResultItem item = GetFirstSelectedItem();
            if (item == null) return;

            string tempFilename = Path.GetTempFileName();
            saveEncryptedMessage = false;

            DownloadMessage(item, tempFilename, saveEncryptedMessage).ContinueWith((t) =>
            {
                this.Invoke(new Action(() =>
                {
                    if (item.MessageType == (int)MailType.MSG || item.MessageType == (int)MailType.CALENDAR)
                    {
                        Utils.OpenMsgWithOutlook(tempFilename);
                    }
                    else
                    {
                        Utils.OpenEmlWithOutlook(tempFilename);
                    }
                }));
            });
        }

        private void barButtonItemSaveMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveMessage();
        }

        private void barButtonItemSaveMailSealerMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveMailSealerMessage();
        }

        void barButtonItemShowHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowHistory();
        }

        /// <summary>
        /// Errors from the delivery loop are shown in a message box because an async void handler
        /// has no caller to receive them.
        /// </summary>
        private async void barButtonItemDeliverMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                await DeliverMessage();
            }
            catch (Exception ex)
            {
                AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
            }
        }

        /// <summary>
        /// Same error handling as delivery, for the forward prompt and loop.
        /// </summary>
        private async void barButtonItemForwardMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                await ForwardMessage();
            }
            catch (Exception ex)
            {
                AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
            }
        }

        /// <summary>
        /// Assigns the selected mails to a category picked in the selection dialog; the third
        /// argument false sends a direct assignment. A cancelled dialog returns null and nothing is
        /// sent.
        /// </summary>
        private async void barButtonItemAssignToCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            string guid = CategorySelectionForm.SelectCategory(mdc, 4);
            if (guid != null)
            {
                List<string> transactionIDs = GetSelectedTransactionIDs();
                await App.Instance.Client.AssignTransactionsToCategoryAsync(guid, transactionIDs, false);
                AlvarioMessageBox.ShowInformation(I18n.GetText("SelectedMailsSuccessfullyAssignedToCategory"), App.Instance.HostWindow);
            }
        }

        /// <summary>
        /// Same as the assignment, but sends true as the third argument, which this suggest action
        /// uses.
        /// </summary>
        private async void barButtonItemSuggestForCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            string guid = CategorySelectionForm.SelectCategory(mdc, 2);
            if (guid != null)
            {
                List<string> transactionIDs = GetSelectedTransactionIDs();
                await App.Instance.Client.AssignTransactionsToCategoryAsync(guid, transactionIDs, true);
                AlvarioMessageBox.ShowInformation(I18n.GetText("SelectedMailsSuccessfullySuggestedForCategory"), App.Instance.HostWindow);
            }
        }

        /// <summary>
        /// Removes the selected mails from the controller's single current category after three
        /// checks: the category must exist in the store, the user must have delete access, and the
        /// user must confirm.
        /// </summary>
        private async void barButtonItemRemoveFromCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            string guid = mdc.SingleCategoryGuid;
            if (guid != null)
            {
                CategoryNode category = mdc.CategoryStore.GetCategoryByGuid(guid);
                if (category == null)
                {
                    AlvarioMessageBox.ShowError(I18n.GetText("CategoryNotFound"), App.Instance.HostWindow);
                    return;
                }

                if (!category.HasDeleteAccess)
                {
                    AlvarioMessageBox.ShowError(I18n.GetText("YouHaveNoPermissionToRemoveMailsFromThisCategory"), App.Instance.HostWindow);
                    return;
                }

                if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouReallyWantToRemoveTheSelectedEntriesFormCategory"), false, App.Instance.HostWindow) == DialogResult.Yes)
                {
                    List<string> transactionIDs = GetSelectedTransactionIDs();
                    await App.Instance.Client.UnassignTransacionsFromCategoryAsync(guid, transactionIDs);
                    AlvarioMessageBox.ShowInformation(I18n.GetText("TheSelectedEntriesWereSuccessfullyRemovedFromCategory"), App.Instance.HostWindow);
                }
            }
        }

        #endregion

        #region DockingEvents

        /// <summary>
        /// Only layouts saved with the dock manager's current layout version ("2" in the designer)
        /// are loaded; older stored layouts are ignored.
        /// </summary>
        private void dockManager_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = dockManager.LayoutVersion.Equals(e.PreviousVersion);
        }

        /// <summary>
        /// The check button's state is the source of truth, and the new value is stored in
        /// settings.
        /// </summary>
        private void barButtonItemHideSavedQueries_ItemClick(object sender, ItemClickEventArgs e)
        {
            HideSavedQueries = barButtonItemHideSavedQueries.Down;
            Settings.SetValue("HideSavedQueries", HideSavedQueries);
        }

        private void barButtonItemHideCategories_ItemClick(object sender, ItemClickEventArgs e)
        {
            HideCategories = barButtonItemHideCategories.Down;
            Settings.SetValue("HideCategories", HideCategories);
        }

        /// <summary>
        /// Stores 0 for Off; SetMailViewType reads these numbers back.
        /// </summary>
        private void barButtonItembarButtonItemReadingAreaOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            Settings.SetValue("MailViewType", 0);
            MailViewType = MailReadingType.Off;
        }

        /// <summary>
        /// Stores 1 for Bottom.
        /// </summary>
        private void barButtonItemReadingAreaBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            Settings.SetValue("MailViewType", 1);
            MailViewType = MailReadingType.Bottom;
        }

        /// <summary>
        /// Stores 2 for Right.
        /// </summary>
        private void barButtonItemReadingAreaRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            Settings.SetValue("MailViewType", 2);
            MailViewType = MailReadingType.Right;
        }

        #endregion

        #region Layout Events

        /// <summary>
        /// Applies the list mode chosen by the check button and stores it in settings.
        /// </summary>
        private void barButtonItemShowTreeList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTreeList = barButtonItemShowTreeList.Down;

            Settings.SetValue("ShowTreeList", ShowTreeList);
        }

        #endregion

        #region Search Fields

        /// <summary>
        /// Fires both for the button being pressed and for the one released in the same group; only
        /// the pressed one updates the query box prompt.
        /// </summary>
        private void barButtonItemSearchFields_DownChanged(object sender, ItemClickEventArgs e)
        {
            if ((sender as BarButtonItem).Down)
            {
                repositoryItemTextEditQuery.NullValuePrompt = (sender as BarButtonItem).Caption;
            }
        }

        #endregion

        /// <summary>
        /// Hides the Best Fit entry in the column header menu.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                e.Menu.Items[DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit)].Visible = false;
            }
        }

        /// <summary>
        /// Handles toolbar clicks, by button name, from the embedded viewer and, while the view is
        /// active, from the standalone viewer window. Previous and next move the list focus; the
        /// others run history, save, deliver and forward. Any other name shows an informational
        /// message naming the button.
        /// </summary>
        private void HandleMailViewerBarButtonItemClicked(object sender, MailViewerBarButtonItemClickedEventArgs ea)
        {
            if (ea?.Item == null) return;

            switch (ea.Item.Name)
            {
                case "bbiPrevItem":
                    FocusPrevItem();
                    break;

                case "bbiNextItem":
                    FocusNextItem();
                    break;

                case "bbiShowHistory":
                    ShowHistory();
                    break;

                case "bbiSave":
                    SaveMessage();
                    break;

                case "bbiDeliver":
                    DeliverMessage();
                    break;

                case "bbiForward":
                    ForwardMessage();
                    break;

                default:
                    AlvarioMessageBox.ShowInformation(ea.Item.Name + " clicked.", new ActiveWin32Window());
                    break;
            }
        }
    }
}
