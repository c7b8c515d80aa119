using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MultiLang;
using Solterix.Api;
using Solterix.Api.Legacy;
using CalroRia.Common;

namespace CalroRia.Views.MailSealer
{
    /// <summary>
    /// The user's MailSealer passphrases (one per recipient address), with add, edit and delete
    /// from the view's own bar and from the add-in's MailSealer ribbon group.
    /// </summary>
    public class MailSealerLightView : CalroRia.Base.BaseView
    {
        /// <summary>
        /// Tag of the add-in's MailSealer ribbon group.
        /// </summary>
        private const int RibbonGroupMailSealer = 5;

        private TRoMailSealerPassphrase[] passphrases;

        public MailSealerLightView()
        {
            InitializeComponent();
        }

        private void MailSealerLightView_Load(object sender, EventArgs e)
        {
            global::CalroRia.Settings.RestoreGridLayout("MailSealerLightView", gridControl);
            // Parented to the grid so the panel overlays the rows while loading.
            loadingPanel.Parent = gridControl;
        }

        #region BaseView Members

        public override void OnActivated()
        {
            base.OnActivated();

            // Both are removed in OnDeactivated, so only the shown view answers the ribbon.
            ClientController.Instance.OnException += ClientErrorHandler;
            CommandBarController.Instance.ComandBarItemClick += OnCommandBarItemClick;

            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();
            CommandBarController.Instance.CommandBar.RibbonGroupSetVisible(RibbonGroupMailSealer, true);
            UpdateBarItems();

            if (gridControl.DataSource == null)
            {
                RefreshGrid();
            }
        }

        public override void OnDeactivated()
        {
            CommandBarController.Instance.ComandBarItemClick -= OnCommandBarItemClick;
            ClientController.Instance.OnException -= ClientErrorHandler;
            global::CalroRia.Settings.SaveGridLayout("MailSealerLightView", gridControl);
            base.OnDeactivated();
        }

        #endregion

        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            HideLoadingIndicator();
        }

        public void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
        {
            switch (e.CommandId)
            {
                case CommandBarItemId.CMD_MAILSEALER_ADD_PASSPHRASE:
                    barButtonItemAdd.PerformClick();
                    break;
                case CommandBarItemId.CMD_MAILSEALER_EDIT_PASSPHRASE:
                    barButtonItemEdit.PerformClick();
                    break;
                case CommandBarItemId.CMD_MAILSEALER_DELETE_PASSPHRASE:
                    barButtonItemDelete.PerformClick();
                    break;
            }
        }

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
            ShowLoadingIndicator();

            // The callback may run off the UI thread, so the grid is filled through Invoke.
            ClientController.Instance.Client.MailSealerServiceAsync.GetMailSealerPassphraseList(PassphraseList =>
            {
                passphrases = PassphraseList ?? new TRoMailSealerPassphrase[0];
                Invoke(new Action(UpdateData));
                HideLoadingIndicator();
            });
        }

        private void UpdateData()
        {
            gridControl.DataSource = passphrases;
            barStaticItemStatus.Caption = String.Format(ml.ml_string(120, "{0} items"), passphrases.Length);
            UpdateBarItems();
        }

        /// <summary>
        /// Edit needs exactly one selected row, delete at least one; the ribbon's buttons follow.
        /// </summary>
        private void UpdateBarItems()
        {
            barButtonItemEdit.Enabled = gridView.SelectedRowsCount == 1;
            barButtonItemDelete.Enabled = gridView.SelectedRowsCount > 0;

            ICommandBar cmd = CommandBarController.Instance.CommandBar;
            if (cmd != null)
            {
                cmd.SetBarItemEnabled(CommandBarItemId.CMD_MAILSEALER_EDIT_PASSPHRASE, barButtonItemEdit.Enabled);
                cmd.SetBarItemEnabled(CommandBarItemId.CMD_MAILSEALER_DELETE_PASSPHRASE, barButtonItemDelete.Enabled);
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(MousePosition);
            if (gridView.CalcHitInfo(pt).HitTest != GridHitTest.RowCell) return;

            if (e.Button == MouseButtons.Right)
            {
                popupMenu.ShowPopup(MousePosition);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(MousePosition);
            if (gridView.CalcHitInfo(pt).HitTest != GridHitTest.RowCell) return;

            barButtonItemEdit.PerformClick();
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

        #endregion

        #region Add, Edit and Delete

        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var passphrase = new TRoMailSealerPassphrase();
            passphrase.UserID = ClientController.Instance.Client.Session.UserID;
            passphrase.EmailAddress = "";
            passphrase.Passphrase = "";
            passphrase.Enabled = true;

            if (MailSealerPassphraseForm.EditPassphrase(passphrase, true))
            {
                SavePassphrase(passphrase);
            }
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edit is enabled for exactly one selected row, which is the focused one.
            var passphrase = gridView.GetFocusedRow() as TRoMailSealerPassphrase;
            if (passphrase != null && MailSealerPassphraseForm.EditPassphrase(passphrase, false))
            {
                SavePassphrase(passphrase);
            }
        }

        private void SavePassphrase(TRoMailSealerPassphrase passphrase)
        {
            ShowLoadingIndicator();
            ClientController.Instance.Client.MailSealerServiceAsync.SaveMailSealerPassphrase(passphrase, () =>
            {
                Invoke(new Action(RefreshGrid));
            });
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.SelectedRowsCount == 0)
            {
                return;
            }

            if (!Utils.Confirm(ml.ml_string(105, "Do you want to delete the selected items?")))
            {
                return;
            }

            var addresses = new Queue<string>();
            foreach (int rowHandle in gridView.GetSelectedRows())
            {
                addresses.Enqueue(((TRoMailSealerPassphrase)gridView.GetRow(rowHandle)).EmailAddress);
            }

            ShowLoadingIndicator();
            DeleteNext(addresses);
        }

        /// <summary>
        /// Deletes the passphrases one after the other and reloads the list after the last.
        /// </summary>
        private void DeleteNext(Queue<string> addresses)
        {
            if (addresses.Count == 0)
            {
                Invoke(new Action(RefreshGrid));
                return;
            }

            ClientController.Instance.Client.MailSealerServiceAsync.DeleteMailSealerPassphrase(addresses.Dequeue(), () => DeleteNext(addresses));
        }

        #endregion

        #region Designer

        private IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn gridColumnAddress;
        private GridColumn gridColumnEnabled;
        private LoadingPanel loadingPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAddress = new GridColumn();
            this.gridColumnEnabled = new GridColumn();
            this.loadingPanel = new LoadingPanel();
            ((ISupportInitialize)(this.barManager)).BeginInit();
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barStaticItemStatus});
            this.barManager.MaxItemId = 4;
            this.barManager.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Befehle";
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemStatus)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlRight.CausesValidation = false;
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = ml.ml_string(31, "Add");
            this.barButtonItemAdd.Glyph = global::CalroRia.Properties.Resources.Add;
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = ml.ml_string(32, "Edit");
            this.barButtonItemEdit.Enabled = false;
            this.barButtonItemEdit.Glyph = global::CalroRia.Properties.Resources.Edit;
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = ml.ml_string(15, "Delete");
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = global::CalroRia.Properties.Resources.Delete;
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Id = 3;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.TextAlignment = StringAlignment.Near;
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.gridColumnAddress,
            this.gridColumnEnabled});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.KeyDown += new KeyEventHandler(this.gridView_KeyDown);
            this.gridView.MouseUp += new MouseEventHandler(this.gridView_MouseUp);
            this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumnAddress
            // 
            this.gridColumnAddress.Caption = ml.ml_string(145, "E-Mail address");
            this.gridColumnAddress.FieldName = "EmailAddress";
            this.gridColumnAddress.Name = "gridColumnAddress";
            this.gridColumnAddress.Width = 300;
            // 
            // gridColumnEnabled
            // 
            this.gridColumnEnabled.Caption = "Enabled";
            this.gridColumnEnabled.FieldName = "Enabled";
            this.gridColumnEnabled.Name = "gridColumnEnabled";
            this.gridColumnEnabled.OptionsColumn.FixedWidth = true;
            this.gridColumnEnabled.Width = 80;
            // 
            // loadingPanel
            // 
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Visible = false;
            // 
            // MailSealerLightView
            // 
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MailSealerLightView";
            this.Size = new Size(600, 400);
            this.Load += new EventHandler(this.MailSealerLightView_Load);
            ((ISupportInitialize)(this.barManager)).EndInit();
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
