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
    /// One of the user's spam filter lists (addresses, domains or subject patterns, white or
    /// black), with quick search, add, edit and bulk delete, as AddressBlackListView does for
    /// the address blacklist. The subclasses name the list; the view's name is the subclass's.
    /// </summary>
    public class FilterListView : CalroRia.Base.BaseView
    {
        private readonly FilterListEntryType listType;
        private Array filterEntryList;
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
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn gridColumnImage;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumnID;
        private GridColumn gridColumnAction;
        private GridColumn gridColumnDate;
        private GridColumn gridColumnComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private Image rowImage;
        private LoadingPanel loadingPanel;

        protected FilterListView(FilterListEntryType listType)
        {
            this.listType = listType;
            InitializeComponent();
        }

        private bool IsWhiteList
        {
            get
            {
                return listType == FilterListEntryType.AddressWhitelist || listType == FilterListEntryType.DomainWhitelist || listType == FilterListEntryType.SubjectWhitelist;
            }
        }

        #region Events

        private void FilterListView_Load(object sender, EventArgs e)
        {
            global::CalroRia.Settings.RestoreGridLayout(ViewName, gridControl);
            // Parented to the grid so the panel overlays the grid area while loading.
            loadingPanel.Parent = gridControl;
        }

        public override void OnActivated()
        {
            base.OnActivated();

            ClientController.Instance.OnException += ClientErrorHandler;

            // Loads on first activation; later ones keep the last result until F5, Enter in the
            // search box, or an add, edit or delete refreshes it.
            if (gridControl.DataSource == null)
            {
                RefreshGrid();
            }
        }

        public override void OnDeactivated()
        {
            ClientController.Instance.OnException -= ClientErrorHandler;
            global::CalroRia.Settings.SaveGridLayout(ViewName, gridControl);
            base.OnDeactivated();
        }

        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            HideLoadingIndicator();
        }

        #endregion

        #region Loading Panel

        private void ShowLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new Action(loadingPanel.Show));
                return;
            }

            loadingPanel.Show();
        }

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
            var searchText = barEditQuery.EditValue.ToString().Trim();

            ShowLoadingIndicator();

            var spamfinder = ClientController.Instance.Client.SpamfinderServiceAsync;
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
        /// Runs on the service's callback thread; the grid is filled through Invoke.
        /// </summary>
        private void ListReceived(Array entryList)
        {
            filterEntryList = entryList;

            Invoke(new Action(UpdateData));
            HideLoadingIndicator();
        }

        private void UpdateData()
        {
            gridControl.DataSource = filterEntryList;

            if (filterEntryList != null)
            {
                barStaticItemStatus.Caption = String.Format(ml.ml_string(120, "{0} items"), filterEntryList.Length);
            }

            UpdateBarItems();
        }

        private void UpdateBarItems()
        {
            barButtonItemEdit.Enabled = gridView.SelectedRowsCount == 1;
            barButtonItemDelete.Enabled = gridView.SelectedRowsCount > 0;
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == gridColumnImage)
            {
                e.Value = rowImage;
            }
        }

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
            if (e.KeyCode == Keys.Insert && barButtonItemAdd.Enabled)
            {
                e.Handled = true;
                barButtonItemAdd.PerformClick();
            }
            else if (e.KeyValue == 13 && barButtonItemEdit.Enabled)
            {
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
                RefreshGrid();
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point mouseLocation = gridView.GridControl.PointToClient(Control.MousePosition);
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
            var spamfinder = ClientController.Instance.Client.SpamfinderService;
            switch (listType)
            {
                case FilterListEntryType.AddressWhitelist:
                case FilterListEntryType.AddressBlacklist:
                    var addressEntry = FilterListEntryForm.AddAddressListEntry(listType);
                    if (addressEntry == null) return;
                    spamfinder.SaveAddressListEntry(ref addressEntry, false);
                    break;
                case FilterListEntryType.DomainWhitelist:
                case FilterListEntryType.DomainBlacklist:
                    var domainEntry = FilterListEntryForm.AddDomainListEntry(listType);
                    if (domainEntry == null) return;
                    spamfinder.SaveDomainListEntry(ref domainEntry);
                    break;
                default:
                    var subjectEntry = FilterListEntryForm.AddSubjectListEntry(listType);
                    if (subjectEntry == null) return;
                    spamfinder.SaveSubjectListEntry(ref subjectEntry);
                    break;
            }

            // Saved synchronously before the refresh, so the reloaded list holds the change.
            RefreshGrid();
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var spamfinder = ClientController.Instance.Client.SpamfinderService;
            object row = gridView.GetFocusedRow();
            if (row is TRoAddressListEntry)
            {
                var addressEntry = (TRoAddressListEntry)row;
                if (!FilterListEntryForm.EditAddressListEntry(listType, addressEntry)) return;
                spamfinder.SaveAddressListEntry(ref addressEntry, false);
            }
            else if (row is TRoDomainListEntry)
            {
                var domainEntry = (TRoDomainListEntry)row;
                if (!FilterListEntryForm.EditDomainListEntry(listType, domainEntry)) return;
                spamfinder.SaveDomainListEntry(ref domainEntry);
            }
            else if (row is TRoSubjectListEntry)
            {
                var subjectEntry = (TRoSubjectListEntry)row;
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
            progressForm = new ProgressForm();
            progressForm.StartTask += StartDeleteEntry;
            progressForm.AllTasksFinished += progressForm_AllTasksFinished;

            foreach (int rowHandle in gridView.GetSelectedRows())
            {
                progressForm.AddTask(gridView.GetRow(rowHandle));
            }

            progressForm.ShowDialog();
        }

        private void StartDeleteEntry(object sender, StartTaskEventArgs e)
        {
            var spamfinder = ClientController.Instance.Client.SpamfinderServiceAsync;
            // The task is reported finished in the service callback, after the server has
            // handled the delete.
            if (e.TaskData is TRoAddressListEntry)
            {
                spamfinder.DeleteAddressListEntry(((TRoAddressListEntry)e.TaskData).ID, () => progressForm.FinishedTask(e.TaskData));
            }
            else if (e.TaskData is TRoDomainListEntry)
            {
                spamfinder.DeleteDomainListEntry(((TRoDomainListEntry)e.TaskData).ID, () => progressForm.FinishedTask(e.TaskData));
            }
            else if (e.TaskData is TRoSubjectListEntry)
            {
                spamfinder.DeleteSubjectListEntry(((TRoSubjectListEntry)e.TaskData).ID, () => progressForm.FinishedTask(e.TaskData));
            }
        }

        private void progressForm_AllTasksFinished(object sender, EventArgs e)
        {
            progressForm.Dispose();
            progressForm = null;

            Invoke(new Action(RefreshGrid));
        }

        #endregion

        #region Quick Search

        private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
        {
            // Enter in the editor refreshes with the text typed so far.
            barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
        }

        private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                RefreshGrid();
                e.Handled = true;
            }
        }

        #endregion

        #region IDisposable Members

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

        private void InitializeComponent()
        {
            components = new Container();

            barManager = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barEditQuery = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEditQuery = new RepositoryItemTextEdit();
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnImage = new GridColumn();
            gridColumnID = new GridColumn();
            gridColumnAction = new GridColumn();
            gridColumnDate = new GridColumn();
            gridColumnComment = new GridColumn();
            gridControl = new DevExpress.XtraGrid.GridControl();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            loadingPanel = new LoadingPanel();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditQuery).BeginInit();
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
            barManager.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEditQuery });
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
            bar1.Text = "Befehle";
            // 
            // barEditQuery
            // 
            barEditQuery.Caption = "Search";
            barEditQuery.Edit = repositoryItemTextEditQuery;
            barEditQuery.EditValue = "";
            barEditQuery.Id = 0;
            barEditQuery.Name = "barEditQuery";
            barEditQuery.Width = 150;
            // 
            // repositoryItemTextEditQuery
            // 
            repositoryItemTextEditQuery.Name = "repositoryItemTextEditQuery";
            repositoryItemTextEditQuery.EditValueChanged += new EventHandler(repositoryItemTextEditQuery_EditValueChanged);
            repositoryItemTextEditQuery.KeyDown += new KeyEventHandler(repositoryItemTextEditQuery_KeyDown);
            // 
            // barButtonItemAdd
            // 
            barButtonItemAdd.Caption = ml.ml_string(31, "Add");
            barButtonItemAdd.Glyph = Properties.Resources.Add;
            barButtonItemAdd.Id = 19;
            barButtonItemAdd.Name = "barButtonItemAdd";
            barButtonItemAdd.ItemClick += barButtonItemAdd_ItemClick;
            // 
            // barButtonItemEdit
            // 
            barButtonItemEdit.Caption = ml.ml_string(32, "Edit");
            barButtonItemEdit.Glyph = Properties.Resources.Edit;
            barButtonItemEdit.Id = 20;
            barButtonItemEdit.Name = "barButtonItemEdit";
            barButtonItemEdit.ItemClick += barButtonItemEdit_ItemClick;
            // 
            // barButtonItemDelete
            // 
            barButtonItemDelete.Caption = ml.ml_string(15, "Delete");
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
            bar3.Text = "Statusleiste";
            // 
            // barStaticItemStatus
            // 
            barStaticItemStatus.Id = 18;
            barStaticItemStatus.Name = "barStaticItemStatus";
            barStaticItemStatus.TextAlignment = StringAlignment.Near;
            // 
            // barDockControls
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlBottom.CausesValidation = false;
            barDockControlLeft.CausesValidation = false;
            barDockControlRight.CausesValidation = false;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] { gridColumnImage, gridColumnID, gridColumnAction, gridColumnDate, gridColumnComment });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView.GridControl = gridControl;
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
            gridColumnImage.Width = 24;
            rowImage = IsWhiteList ? Properties.Resources.Accept : Properties.Resources.Reject;
            // 
            // gridColumnID
            // 
            gridColumnID.Name = "gridColumnID";
            gridColumnID.Width = 200;
            if (listType == FilterListEntryType.AddressWhitelist || listType == FilterListEntryType.AddressBlacklist)
            {
                gridColumnID.Caption = ml.ml_string(145, "E-Mail address");
                gridColumnID.FieldName = "SenderAddress";
            }
            else if (listType == FilterListEntryType.DomainWhitelist || listType == FilterListEntryType.DomainBlacklist)
            {
                gridColumnID.Caption = "Domain";
                gridColumnID.FieldName = "SenderDomain";
            }
            else
            {
                gridColumnID.Caption = "Subject pattern";
                gridColumnID.FieldName = "SubjectPattern";
            }
            // 
            // gridColumnAction
            // 
            gridColumnAction.Caption = "Action";
            gridColumnAction.FieldName = "Action";
            gridColumnAction.Name = "gridColumnAction";
            // Whitelist entries always carry action 0 (pass through), so the column only shows
            // on blacklists.
            gridColumnAction.Visible = !IsWhiteList;
            gridColumnAction.Width = 60;
            // 
            // gridColumnDate
            // 
            gridColumnDate.Caption = "Valid to";
            gridColumnDate.DisplayFormat.FormatString = "G";
            gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDate.FieldName = "ValidTo";
            gridColumnDate.Name = "gridColumnDate";
            gridColumnDate.OptionsColumn.FixedWidth = true;
            gridColumnDate.Width = 130;
            // 
            // gridColumnComment
            // 
            gridColumnComment.Caption = "Description";
            gridColumnComment.FieldName = "Description";
            gridColumnComment.Name = "gridColumnComment";
            gridColumnComment.Width = 200;
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.MenuManager = barManager;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemPictureEdit1 });
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEdit), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelete) });
            popupMenu.Manager = barManager;
            popupMenu.Name = "popupMenu";
            // 
            // loadingPanel
            // 
            loadingPanel.Name = "loadingPanel";
            loadingPanel.Visible = false;
            // 
            // $this
            // 
            Controls.Add(loadingPanel);
            Controls.Add(gridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = GetType().Name;
            Size = new Size(600, 400);
            Load += FilterListView_Load;
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)repositoryItemTextEditQuery).EndInit();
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
