/*
 * Shows one spam filter list from the server in a grid and lets the user search it and add, edit
 * and delete entries. The list kind is fixed at construction and decides the key column, whether
 * the action column shows, the row icon and which service calls load, save and delete. Loading
 * goes through the asynchronous service: RefreshGrid shows the loading panel, and the callback
 * stores the array and marshals UpdateData to the UI thread, which binds the grid and updates the
 * count and buttons. Add and edit save through the blocking service and then reload. Bulk delete
 * queues each selected row as a task on a ProgressForm and reloads once all tasks finish.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MultiLang;
using Solterix.Api;
using Solterix.Api.Legacy;
using CalroRia.Common;

namespace CalroRia.Views.Settings
{
    /// <summary>
    /// Lists the server's blocked sender addresses, with quick search, add, edit and bulk delete.
    /// The user's other spam filter lists (addresses, domains or subject patterns, white or
    /// black) are this view over their own list.
    /// </summary>
    public class AddressBlackListView : CalroRia.Base.BaseView
    {
        /// <summary>
        /// Set once in the constructor; every switch below dispatches on it, so a view keeps its
        /// list kind for its whole life.
        /// </summary>
        private readonly FilterListEntryType listType;
        /// <summary>
        /// Last array returned by the server, which is also the grid's data source; null until the
        /// first load completes.
        /// </summary>
        private Array filterEntryList;
        /// <summary>
        /// Holds a value only while a bulk delete runs; it is cleared when all its tasks have
        /// finished.
        /// </summary>
        private ProgressForm progressForm;
        private IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditQuery;
        private RepositoryItemTextEdit repositoryItemTextEditQuery;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn gridColumnImage;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumnID;
        private GridColumn gridColumnDate;
        private GridColumn gridColumnComment;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private RepositoryItemComboBox repositoryItemComboBoxQueryType;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private GridColumn gridColumnAction;
        /// <summary>
        /// Parented to the grid on Load, so it is drawn over the grid while a request is
        /// outstanding.
        /// </summary>
        private LoadingPanel loadingPanel;

        /// <summary>
        /// The public constructor always builds the address blacklist.
        /// </summary>
        public AddressBlackListView() : this(FilterListEntryType.AddressBlacklist)
        {
        }

        /// <summary>
        /// Subclasses pass another list kind. InitializeComponent must run first, since the steps
        /// below change the images and columns it creates.
        /// </summary>
        protected AddressBlackListView(FilterListEntryType listType)
        {
            this.listType = listType;
            InitializeComponent();
            // Overrides the name set in InitializeComponent; the same ViewName keys the saved grid
            // layout.
            Name = ViewName;

            if (IsWhiteList)
            {
                // Runs after InitializeComponent has put Reject at index 0, so this insert takes
                // that index instead.
                images.InsertImage(Properties.Resources.Accept, "Accept", typeof(Properties.Resources), 0);
                // Whitelist entries always carry action 0 (pass through), so the column only
                // shows on blacklists.
                gridColumnAction.Visible = false;
            }

            // Columns bind by field name, so the key column is pointed at the property that domain
            // and subject rows expose; address lists keep SenderAddress.
            if (listType == FilterListEntryType.DomainWhitelist || listType == FilterListEntryType.DomainBlacklist)
            {
                gridColumnID.Caption = "Domain";
                gridColumnID.FieldName = "SenderDomain";
            }
            else if (listType == FilterListEntryType.SubjectWhitelist || listType == FilterListEntryType.SubjectBlacklist)
            {
                gridColumnID.Caption = "Subject pattern";
                gridColumnID.FieldName = "SubjectPattern";
            }
        }

        /// <summary>
        /// True for the three whitelist kinds; every other kind counts as a blacklist here.
        /// </summary>
        private bool IsWhiteList
        {
            get
            {
                return listType == FilterListEntryType.AddressWhitelist || listType == FilterListEntryType.DomainWhitelist || listType == FilterListEntryType.SubjectWhitelist;
            }
        }

        #region Events

        private void AddressBlackListView_Load(object sender, EventArgs e)
        {
            // Restores the column layout that OnDeactivated saved under this view's name.
            CalroRia.Settings.RestoreGridLayout(ViewName, gridControl);
            loadingPanel.Parent = gridControl;
        }

        public override void OnActivated()
        {
            base.OnActivated();

            // Subscribed only while the view is active and removed in OnDeactivated, so the two
            // calls must stay paired or the handler would be added twice.
            ClientController.Instance.OnException += ClientErrorHandler;

            // Loads only on the first activation; later activations keep the rows already shown
            // until F5, Enter in the search box or a change reloads them.
            if (gridControl.DataSource == null)
            {
                RefreshGrid();
            }
        }

        public override void OnDeactivated()
        {
            ClientController.Instance.OnException -= ClientErrorHandler;
            // Saved on every deactivation so the next Load can restore it.
            CalroRia.Settings.SaveGridLayout(ViewName, gridControl);
            base.OnDeactivated();
        }

        /// <summary>
        /// Hides the panel on any client exception, because the handler looks neither at the sender
        /// nor at the arguments.
        /// </summary>
        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            HideLoadingIndicator();
        }

        #endregion

        #region Loading Panel

        /// <summary>
        /// May be called from a service callback thread, so it switches to the panel's thread when
        /// needed.
        /// </summary>
        private void ShowLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new Action(loadingPanel.Show));
                return;
            }

            loadingPanel.Show();
        }

        /// <summary>
        /// Same marshalling as ShowLoadingIndicator; Invoke blocks the caller until the UI thread
        /// has hidden the panel.
        /// </summary>
        private void HideLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new Action(loadingPanel.Hide));
                return;
            }

            loadingPanel.Hide();
        }

        #endregion

        #region GridView

        private void RefreshGrid()
        {
            // The trimmed text is handed to the server call, which does the filtering; the grid
            // applies no local filter.
            var searchText = barEditQuery.EditValue.ToString().Trim();

            ShowLoadingIndicator();

            var spamfinder = ClientController.Instance.Client.SpamfinderServiceAsync;
            // Each list kind maps to its own asynchronous getter. All callbacks end in
            // ListReceived, so the panel it hides matches the one shown above.
            switch (listType)
            {
                case FilterListEntryType.AddressWhitelist:
                    spamfinder.GetAddressWhiteList(searchText, EntryList => ListReceived(EntryList));
                    break;
                case FilterListEntryType.AddressBlacklist:
                    spamfinder.GetAddressBlackList(searchText, EntryList => ListReceived(EntryList));
                    break;
                case FilterListEntryType.DomainWhitelist:
                    spamfinder.GetDomainWhiteList(searchText, EntryList => ListReceived(EntryList));
                    break;
                case FilterListEntryType.DomainBlacklist:
                    spamfinder.GetDomainBlackList(searchText, EntryList => ListReceived(EntryList));
                    break;
                case FilterListEntryType.SubjectWhitelist:
                    spamfinder.GetSubjectWhiteList(searchText, EntryList => ListReceived(EntryList));
                    break;
                case FilterListEntryType.SubjectBlacklist:
                    spamfinder.GetSubjectBlackList(searchText, EntryList => ListReceived(EntryList));
                    break;
            }
        }

        /// <summary>
        /// Runs on the service's callback thread. Invoke waits until UpdateData has run on the UI
        /// thread, so the grid is filled before the panel is hidden.
        /// </summary>
        private void ListReceived(Array entryList)
        {
            filterEntryList = entryList;

            Invoke(new Action(UpdateData));
            HideLoadingIndicator();
        }

        private void UpdateData()
        {
            // A null array empties the grid and leaves the status caption showing the previous
            // count.
            gridControl.DataSource = filterEntryList;

            if (filterEntryList != null)
            {
                // Example: three entries give "3 items" with the default text; ml_string may
                // return a translated format instead.
                barStaticItemStatus.Caption = String.Format(ml.ml_string(120, "{0} items"), filterEntryList.Length);
            }

            UpdateBarItems();
        }

        /// <summary>
        /// Edit needs exactly one selected row and Delete needs at least one. With two rows
        /// selected, only Delete is enabled.
        /// </summary>
        private void UpdateBarItems()
        {
            barButtonItemEdit.Enabled = gridView.SelectedRowsCount == 1;
            barButtonItemDelete.Enabled = gridView.SelectedRowsCount > 0;
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == gridColumnImage)
            {
                // Every row shows the same image, index 0, which is the "Reject" image inserted in
                // the designer, or the "Accept" image inserted before it on a whitelist.
                e.Value = images.Images[0];
            }
        }

        /// <summary>
        /// Right clicks outside a data cell, such as on headers or empty space, open no menu.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point mouseLocation = gridView.GridControl.PointToClient(Control.MousePosition);
            if (gridView.CalcHitInfo(mouseLocation).HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts go through the bar buttons and check their Enabled state, so they follow
            // the same selection rules as the toolbar.
            if (e.KeyCode == Keys.Insert && barButtonItemAdd.Enabled)
            {
                e.Handled = true;
                barButtonItemAdd.PerformClick();
            }
            else if (e.KeyValue == 13 && barButtonItemEdit.Enabled)
            {
                // Key value 13 is Enter, which edits the focused row.
                e.Handled = true;
                barButtonItemEdit.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && barButtonItemDelete.Enabled)
            {
                e.Handled = true;
                barButtonItemDelete.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                // Reloads with the current query text.
                RefreshGrid();
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point mouseLocation = gridView.GridControl.PointToClient(Control.MousePosition);
            // Double clicks outside a data cell are ignored.
            if (gridView.CalcHitInfo(mouseLocation).HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                return;
            }

            barButtonItemEdit.PerformClick();
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }

        #endregion

        #region Add, Edit and Delete

        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the blocking service, so the save has finished before RefreshGrid reloads.
            var spamfinder = ClientController.Instance.Client.SpamfinderService;
            switch (listType)
            {
                case FilterListEntryType.AddressWhitelist:
                case FilterListEntryType.AddressBlacklist:
                    var entry = FilterListEntryForm.AddAddressListEntry(listType);
                    // A null result returns without saving or reloading.
                    if (entry == null) return;
                    // The entry is passed by ref, so the service may assign it a new value.
                    spamfinder.SaveAddressListEntry(ref entry, false);
                    break;
                case FilterListEntryType.DomainWhitelist:
                case FilterListEntryType.DomainBlacklist:
                    var domainEntry = FilterListEntryForm.AddDomainListEntry(listType);
                    if (domainEntry == null) return;
                    spamfinder.SaveDomainListEntry(ref domainEntry);
                    break;
                // Covers both subject list kinds.
                default:
                    var subjectEntry = FilterListEntryForm.AddSubjectListEntry(listType);
                    if (subjectEntry == null) return;
                    spamfinder.SaveSubjectListEntry(ref subjectEntry);
                    break;
            }

            RefreshGrid();
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var spamfinder = ClientController.Instance.Client.SpamfinderService;
            // The focused row's runtime type, not listType, chooses the form and the save call. A
            // null row or an unknown type returns without reloading.
            object row = gridView.GetFocusedRow();
            if (row is TRoAddressListEntry entry)
            {
                // A false result returns without saving or reloading.
                if (!FilterListEntryForm.EditAddressListEntry(listType, entry)) return;
                spamfinder.SaveAddressListEntry(ref entry, false);
            }
            else if (row is TRoDomainListEntry domainEntry)
            {
                if (!FilterListEntryForm.EditDomainListEntry(listType, domainEntry)) return;
                spamfinder.SaveDomainListEntry(ref domainEntry);
            }
            else if (row is TRoSubjectListEntry subjectEntry)
            {
                if (!FilterListEntryForm.EditSubjectListEntry(listType, subjectEntry)) return;
                spamfinder.SaveSubjectListEntry(ref subjectEntry);
            }
            else
            {
                return;
            }

            RefreshGrid();
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Utils.Confirm(ml.ml_string(105, "Do you want to delete the selected items?")))
            {
                DeleteSelectedEntries();
            }
        }

        private void DeleteSelectedEntries()
        {
            // A new form is built for each bulk delete, and both handlers are attached before any
            // task is added.
            progressForm = new ProgressForm();
            progressForm.StartTask += StartDeleteEntry;
            progressForm.AllTasksFinished += progressForm_AllTasksFinished;

            // Row objects are queued instead of handles, so each task keeps its entry even if a
            // later load rebinds the grid.
            foreach (int rowHandle in gridView.GetSelectedRows())
            {
                progressForm.AddTask(gridView.GetRow(rowHandle));
            }

            // Modal, so this method returns only after the dialog closes.
            progressForm.ShowDialog();
        }

        /// <summary>
        /// Starts one server delete by the entry's ID. The callback passes the same task object
        /// back so the form can mark that task done.
        /// </summary>
        private void StartDeleteEntry(object sender, StartTaskEventArgs e)
        {
            var spamfinder = ClientController.Instance.Client.SpamfinderServiceAsync;
            if (e.TaskData is TRoAddressListEntry entry)
            {
                spamfinder.DeleteAddressListEntry(entry.ID, () => progressForm.FinishedTask(e.TaskData));
            }
            else if (e.TaskData is TRoDomainListEntry domainEntry)
            {
                spamfinder.DeleteDomainListEntry(domainEntry.ID, () => progressForm.FinishedTask(e.TaskData));
            }
            else if (e.TaskData is TRoSubjectListEntry subjectEntry)
            {
                spamfinder.DeleteSubjectListEntry(subjectEntry.ID, () => progressForm.FinishedTask(e.TaskData));
            }
        }

        private void progressForm_AllTasksFinished(object sender, EventArgs e)
        {
            // AllTasksFinished may be raised from a delete callback, and both the form and
            // RefreshGrid (which reads the query editor and shows the panel) belong to the UI
            // thread, so this work is marshalled there. A new ProgressForm is built for every
            // bulk delete, so the finished one is disposed and the field cleared here.
            Invoke(new Action(() =>
                              {
                                  progressForm.Dispose();
                                  progressForm = null;
                                  RefreshGrid();
                              }));
        }

        #endregion

        #region Quick Search

        private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the editor's text into the bar item on every change, so RefreshGrid reads the
            // current text even before the editor loses focus.
            barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
        }

        private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search, and Handled stops the key from reaching the editor.
            if (e.KeyValue == 13)
            {
                RefreshGrid();
                e.Handled = true;
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposing the components container also disposes the bar manager, image collection and
        /// popup menu, which were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds a toolbar holding the search box and the Add, Edit and Delete buttons, a status
        /// bar, the five-column grid and a context menu that reuses those three buttons. The image
        /// column is unbound and filled by gridView_CustomUnboundColumnData; the other columns bind
        /// to entry properties by field name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();

            var resources = new ComponentResourceManager(typeof(AddressBlackListView));
            barManager = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barEditQuery = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEditQuery = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            repositoryItemComboBoxQueryType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            images = new DevExpress.Utils.ImageCollection(components);
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAction = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl = new DevExpress.XtraGrid.GridControl();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            loadingPanel = new LoadingPanel();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditQuery).BeginInit();
            ((ISupportInitialize)repositoryItemComboBoxQueryType).BeginInit();
            ((ISupportInitialize)images).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)popupMenu).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barEditQuery, barButtonItemDelete, barStaticItemStatus, barButtonItemAdd, barButtonItemEdit });
            barManager.MaxItemId = 22;
            barManager.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEditQuery, repositoryItemComboBoxQueryType });
            barManager.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Befehle";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barEditQuery, DevExpress.XtraBars.BarItemPaintStyle.Caption), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barEditQuery
            // 
            resources.ApplyResources(barEditQuery, "barEditQuery");
            barEditQuery.Edit = repositoryItemTextEditQuery;
            barEditQuery.EditValue = "";
            barEditQuery.Id = 0;
            barEditQuery.Name = "barEditQuery";
            // 
            // repositoryItemTextEditQuery
            // 
            resources.ApplyResources(repositoryItemTextEditQuery, "repositoryItemTextEditQuery");
            repositoryItemTextEditQuery.Name = "repositoryItemTextEditQuery";
            repositoryItemTextEditQuery.EditValueChanged += new EventHandler(repositoryItemTextEditQuery_EditValueChanged);
            repositoryItemTextEditQuery.KeyDown += new KeyEventHandler(repositoryItemTextEditQuery_KeyDown);
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Glyph = Properties.Resources.Add;
            barButtonItemAdd.Id = 19;
            barButtonItemAdd.Name = "barButtonItemAdd";
            barButtonItemAdd.ItemClick += barButtonItemAdd_ItemClick;
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Glyph = Properties.Resources.Edit;
            barButtonItemEdit.Id = 20;
            barButtonItemEdit.Name = "barButtonItemEdit";
            barButtonItemEdit.ItemClick += barButtonItemEdit_ItemClick;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Glyph = Properties.Resources.Delete;
            barButtonItemDelete.Id = 12;
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Statusleiste";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItemStatus) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar3, "bar3");
            // 
            // barStaticItemStatus
            // 
            barStaticItemStatus.Id = 18;
            barStaticItemStatus.Name = "barStaticItemStatus";
            barStaticItemStatus.TextAlignment = StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            // 
            // repositoryItemComboBoxQueryType
            // 
            resources.ApplyResources(repositoryItemComboBoxQueryType, "repositoryItemComboBoxQueryType");
            repositoryItemComboBoxQueryType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxQueryType.Buttons")))) });
            repositoryItemComboBoxQueryType.Items.AddRange(new object[] { resources.GetString("repositoryItemComboBoxQueryType.Items"), resources.GetString("repositoryItemComboBoxQueryType.Items1") });
            repositoryItemComboBoxQueryType.Name = "repositoryItemComboBoxQueryType";
            repositoryItemComboBoxQueryType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // images
            // 
            images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            images.InsertImage(Properties.Resources.Reject, "Reject", typeof(Properties.Resources), 0);
            images.Images.SetKeyName(0, "Reject");
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.LookAndFeel.SkinName = "Office 2010 Silver";
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] { gridColumnImage, gridColumnID, gridColumnAction, gridColumnDate, gridColumnComment });
            gridView.CustomizationFormBounds = new Rectangle(1006, 400, 216, 192);
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView.GridControl = gridControl;
            gridView.Images = images;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.SelectionChanged += gridView_SelectionChanged;
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.KeyDown += gridView_KeyDown;
            gridView.MouseUp += gridView_MouseUp;
            gridView.DoubleClick += gridView_DoubleClick;
            // 
            // gridColumnImage
            // 
            gridColumnImage.ColumnEdit = repositoryItemPictureEdit1;
            gridColumnImage.FieldName = "gridColumnImage";
            gridColumnImage.Name = "gridColumnImage";
            gridColumnImage.OptionsColumn.FixedWidth = true;
            gridColumnImage.OptionsColumn.ShowCaption = false;
            gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(gridColumnImage, "gridColumnImage");
            // 
            // gridColumnID
            // 
            resources.ApplyResources(gridColumnID, "gridColumnID");
            gridColumnID.FieldName = "SenderAddress";
            gridColumnID.Name = "gridColumnID";
            // 
            // gridColumnAction
            // 
            resources.ApplyResources(gridColumnAction, "gridColumnAction");
            gridColumnAction.FieldName = "Action";
            gridColumnAction.Name = "gridColumnAction";
            // 
            // gridColumnDate
            // 
            resources.ApplyResources(gridColumnDate, "gridColumnDate");
            gridColumnDate.DisplayFormat.FormatString = "G";
            gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDate.FieldName = "ValidTo";
            gridColumnDate.Name = "gridColumnDate";
            gridColumnDate.OptionsColumn.FixedWidth = true;
            // 
            // gridColumnComment
            // 
            resources.ApplyResources(gridColumnComment, "gridColumnComment");
            gridColumnComment.FieldName = "Description";
            gridColumnComment.Name = "gridColumnComment";
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = gridView;
            gridControl.MenuManager = barManager;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemPictureEdit1 });
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // barSubItem1
            // 
            resources.ApplyResources(barSubItem1, "barSubItem1");
            barSubItem1.Id = 10;
            barSubItem1.Name = "barSubItem1";
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEdit), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelete) });
            popupMenu.Manager = barManager;
            popupMenu.Name = "popupMenu";
            // 
            // loadingPanel
            // 
            loadingPanel.Appearance.BackColor = ((Color)(resources.GetObject("loadingPanel.Appearance.BackColor")));
            loadingPanel.Appearance.Options.UseBackColor = true;
            loadingPanel.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(loadingPanel, "loadingPanel");
            loadingPanel.Name = "loadingPanel";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(loadingPanel);
            Controls.Add(gridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "AddressBlackListView";
            Load += AddressBlackListView_Load;
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)repositoryItemTextEditQuery).EndInit();
            ((ISupportInitialize)repositoryItemComboBoxQueryType).EndInit();
            ((ISupportInitialize)images).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)popupMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
