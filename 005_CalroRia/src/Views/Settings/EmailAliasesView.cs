/*
 * Shows the user's email aliases (local recipients) in a grid and lets the user request, edit,
 * delete or make one primary. When the view is activated, the grid is bound to a single list, and
 * RefreshGrid refreshes three session stores one after another before it rebuilds that list on the
 * UI thread. Add, edit and delete are blocked when the group policy flag DisableUserAddressChanges
 * is set, but set-primary is not. Changes are sent through CoreServiceAsync. Add, delete and
 * set-primary refresh the grid when they finish. A loading overlay stays up while a refresh runs,
 * and client exception events, which the view receives only while active, hide it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Solterix.Api;
using Solterix.Api.Legacy;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using CalroRia.Common;
using MultiLang;

namespace CalroRia.Views.Settings
{
    public class EmailAliasesView: Base.BaseView
    {
        /// <summary>
        /// The grid's data source. The same list instance is cleared and refilled on each refresh,
        /// so calling RefreshDataSource shows new rows without binding the grid again.
        /// </summary>
        private List<EmailAliasEntry> emailAliases = new List<EmailAliasEntry>();
        /// <summary>
        /// Non-null only while a request form is open. Its Closed handler sets it back to null, and
        /// the add command checks it to keep one form at a time.
        /// </summary>
        private RequestEmailAliasForm requestForm = null;
        /// <summary>
        /// Exists only for one delete batch. DeleteSelectedAliases creates it, the completion
        /// callbacks in StartDeleteAlias use it, and AllTasksFinished disposes it and clears it.
        /// </summary>
        private ProgressForm progressForm = null;

        public EmailAliasesView()
        {
            InitializeComponent();
        }
  
        private void EmailAliasesView_Load(object sender, EventArgs e)
        {
            // The layout key must match the key used by SaveGridLayout in OnDeactivated, or saved
            // column settings are never read back.
            CalroRia.Settings.RestoreGridLayout("EmailAliasesView", gridControl);
            // Making the grid the panel's parent draws the loading overlay over the grid's own
            // area.
            loadingPanel.Parent = gridControl;
        }       

        /// <summary>
        /// on activated
        /// </summary>
        public override void OnActivated()
        {
            base.OnActivated();
            // Subscribed here and removed in OnDeactivated, so error events reach only the view
            // that is currently active.
            ClientController.Instance.OnException += ClientErrorHandler;
            // The grid is bound before RefreshGrid so the list refill is shown in the bound grid.
            this.gridControl.DataSource = this.emailAliases;
            RefreshGrid();
        }

        /// <summary>
        /// on deactivated
        /// </summary>
        public override void OnDeactivated()
        {
            ClientController.Instance.OnException -= ClientErrorHandler;
            // Layout is saved before the base deactivation runs, while the grid is still set up.
            CalroRia.Settings.SaveGridLayout("EmailAliasesView", gridControl);
            base.OnDeactivated();
        }

        /// <summary>
        /// Hides the loading indicator on client errors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            // Keeps the overlay from staying on screen when an error is reported during a refresh
            // or a command.
            HideLoadingIndicator();
        }

        /// <summary>
        /// Shows the loading indicator.
        /// </summary>
        private void ShowLoadingIndicator()
        {
            // The InvokeRequired branch lets this be called from any thread, because the change is
            // marshalled to the thread that owns the panel.
            if (this.loadingPanel.InvokeRequired)
            {
                this.loadingPanel.Invoke(new Action(this.loadingPanel.Show));
            }
            else
            {
                this.loadingPanel.Show();
            }
        }

         /// <summary>
        /// Hides the loading indicator.
        /// </summary>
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

        /// <summary>
        /// Refreshes the server data.
        /// </summary>
        private void RefreshGrid()
        {
            // The overlay goes up first. The callback runs after all three stores have been
            // refreshed, and Invoke runs UpdateGridControl on the UI thread before the overlay is
            // hidden.
            ShowLoadingIndicator();
            RefreshLocalRecipientStore(delegate(object sender, EventArgs e)
            {
                this.Invoke(new Action(this.UpdateGridControl));
                HideLoadingIndicator();
            });
        }

        /// <summary>
        /// Fills the list with our local recipients.
        /// </summary>
        private void UpdateGridControl()
        {
            // Rebuilds the rows from scratch, with one EmailAliasEntry for each store item. An
            // empty store gives an empty grid.
            this.emailAliases.Clear();
            foreach (TRoLocalRecipient localRecipient in ClientController.Instance.Client.Session.LocalRecipientStore.Items)
            {
                emailAliases.Add(new EmailAliasEntry(localRecipient));
            }
            // A plain List raises no change events, so the grid must be told to read it again.
            this.gridControl.RefreshDataSource();
        }

        /// <summary>
        /// Refreshes the local recipients and sets the callback method
        /// </summary>
        /// <param name="callback">Callback method</param>
        private void RefreshLocalRecipientStore(EventHandler callback)
        {
            // Order is local recipients, then users, then filter profiles. Each refresh starts
            // only in the completion callback of the one before, so the caller's callback runs
            // once, after the last one.
            ClientController.Instance.Client.Session.LocalRecipientStore.Refresh(delegate(object sender, EventArgs e)
            {
                // chain next store
                RefreshUserStore(callback);
            });
        }

        /// <summary>
        /// Refreshes the user store.
        /// </summary>
        /// <param name="callback">Callback method</param>
        private void RefreshUserStore(EventHandler callback)
        {
            ClientController.Instance.Client.Session.UserStore.Refresh(delegate(object sender, EventArgs e)
            {
                // chain next store
                RefreshFilterProfiles(callback);
            });
        }

        /// <summary>
        /// Refreshes our filter profiles.
        /// </summary>
        /// <param name="callback">Callback method</param>
        private void RefreshFilterProfiles(EventHandler callback)
        {
            ClientController.Instance.Client.Session.FilterProfileStore.Refresh(delegate(object sender, EventArgs e)
            {
                // all stores refreshed, notify caller
                if (callback != null)
                {
                    // Passes null for both sender and args. The handler in RefreshGrid ignores
                    // them.
                    callback(null,null);
                }
            });
        }

        /// <summary>
        /// Caludcalted values for grid items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only value requests are answered. Set requests are ignored, since the view is not
            // editable.
            if (e.IsGetData)
            {
                EmailAliasEntry row = (EmailAliasEntry)e.Row;
                if (e.Column == gridColumnImage)
                {
                    // Index 1 is the UserAddressDefault image and index 0 is UserAddress, as
                    // inserted in InitializeComponent. For example, a primary row shows the
                    // default-address icon.
                    if (row.IsPrimaryAddress)
                    {
                        e.Value = images.Images[1];
                    }
                    else
                    {
                        e.Value = images.Images[0];
                    }
                }
            }
        }  
        
        /// <summary>
        /// Launches the request form to request an email alias
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemAddAlias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            // Add, edit and delete repeat this same policy check before doing anything.
            if (ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableUserAddressChanges)
            {
                Utils.ShowInfo(ml.ml_string(282, "This function was disabled by the administrator."));
                return;
            }
            // A second click brings the open form to the front instead of creating another one.
            if (requestForm != null)
            {
                // ensure we have only one form at a time
                requestForm.BringToFront();
                return;
            }
            requestForm = new RequestEmailAliasForm();
            // open form in non-modal way
            requestForm.Closed += delegate(object s, EventArgs ea)
            {
                RefreshGrid();
                requestForm.Dispose();
                requestForm = null;
            };
            // Show is non-modal and returns at once. The rest of the work happens in the Closed
            // handler.
            requestForm.Show();
        }

        /// <summary>
        /// Launches the alias form to edit the email address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemEditAlias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            if (ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableUserAddressChanges)
            {
                Utils.ShowInfo(ml.ml_string(282, "This function was disabled by the administrator."));
                return;
            }
            // The focused row can be null when the grid has no rows. In that case nothing happens.
            EmailAliasEntry alias = (EmailAliasEntry)this.gridView.GetFocusedRow();
            if (alias != null)
            {
                // The using block disposes the dialog once it closes, whatever the result.
                using (EmailAliasForm aliasForm = new EmailAliasForm(alias))
                {
                    if(aliasForm.ShowDialog() == DialogResult.OK)
                    {
                        // On OK, added deputies are sent first, then removed ones, then the
                        // recipient itself. All three calls are asynchronous with empty callbacks,
                        // so this method returns without waiting for the server.
                        foreach(long profileId in aliasForm.AddedDeputies)
                        {
                            ClientController.Instance.Client.CoreServiceAsync.AddDeputy(profileId, alias.LocalRecipient.ID, delegate()
                            {
                            });
                        }
                        foreach (long profileId in aliasForm.RemovedDeputies)
                        {
                            ClientController.Instance.Client.CoreServiceAsync.DeleteDeputy(profileId, alias.LocalRecipient.ID, delegate()
                            {
                            });
                        }

                        // The recipient ID passed to the callback is not used.
                        ClientController.Instance.Client.CoreServiceAsync.SaveLocalRecipient(alias.LocalRecipient, delegate(long recipientID)
                        {
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Invokes deletion process for selected email aliases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemDeleteAlias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            if (ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableUserAddressChanges)
            {
                Utils.ShowInfo(ml.ml_string(282, "This function was disabled by the administrator."));
                return;
            }
            // Deletion starts only if the user confirms. Cancelling leaves the selection as it is.
            if (Utils.Confirm(ml.ml_string(105, "Do you want to delete the selected items?")))
            {
                DeleteSelectedAliases();
            }
        }

        /// <summary>
        /// Sets the selected alias as the primary address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemSetPrimaryAddess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on the focused row, not the whole selection. UpdateBarItems enables this only
            // when exactly one row is selected.
            EmailAliasEntry alias = (EmailAliasEntry)this.gridView.GetFocusedRow();
            if (alias == null)
            {
                return;
            }
            ClientController.Instance.Client.CoreServiceAsync.SetPrimaryAddress(alias.EmailAddress, delegate()
            {
                // The completion callback refreshes through Invoke so the grid work runs on the UI
                // thread.
                this.Invoke(new Action(this.RefreshGrid));
            });
        }

        /// <summary>
        /// Update the enabled state of our bar items
        /// </summary>
        private void UpdateBarItems()
        {
            // Edit and set-primary need exactly one selected row, while delete needs at least one.
            // For example, with 3 rows selected only delete is enabled, and with 0 selected all
            // three are disabled.
            this.barButtonItemEditAlias.Enabled = this.gridView.SelectedRowsCount == 1;
            this.barButtonItemDeleteAlias.Enabled = this.gridView.SelectedRowsCount > 0;
            this.barButtonItemSetPrimaryAddress.Enabled = this.gridView.SelectedRowsCount == 1;
        }

        /// <summary>
        /// Deletes the selected email aliases from server
        /// </summary>
        private void DeleteSelectedAliases()
        {
            // A new progress form for each batch. Both handlers are attached before tasks are
            // added and the dialog opens, so no task starts without them.
            this.progressForm = new ProgressForm();
            this.progressForm.StartTask += StartDeleteAlias;
            this.progressForm.AllTasksFinished += deleteAliasProgressForm_AllTasksFinished;
            // GetSelectedRows returns row handles, and GetRow turns each handle into its
            // EmailAliasEntry, which becomes the task data.
            int[] selectedRows = this.gridView.GetSelectedRows();
            foreach (int rowId in selectedRows)
            {
                EmailAliasEntry alias = (EmailAliasEntry)this.gridView.GetRow (rowId);
                this.progressForm.AddTask(alias);
            }
            // Modal. The call blocks until the progress form closes.
            this.progressForm.ShowDialog();                  
        }

        /// <summary>
        /// Deletes an local recipient.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Task holding the alias to delete.</param>
        private void StartDeleteAlias(object sender, StartTaskEventArgs e)
        {
            // TaskData is the EmailAliasEntry added as a task in DeleteSelectedAliases.
            EmailAliasEntry alias = (e.TaskData as EmailAliasEntry);
            ClientController.Instance.Client.CoreServiceAsync.DeleteLocalRecipient(alias.LocalRecipient.ID, delegate()
            {
                // The same TaskData object is passed back so the progress form can tell which task
                // finished.
                this.progressForm.FinishedTask(e.TaskData);                
            });
        }

        /// <summary>
        /// Delete aliases progressform is finished
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteAliasProgressForm_AllTasksFinished(object sender, EventArgs e)
        {
            // The form is released and the field cleared before the refresh, so the next delete
            // builds a new one. Invoke runs the refresh on the UI thread.
            this.progressForm.Dispose();
            this.progressForm = null;
            this.Invoke(new Action(this.RefreshGrid));
        }

        /// <summary>
        /// Display context menu of the grid control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test uses the current cursor position, converted to grid coordinates, and
            // not the event's own point. Only right-clicks on a row cell open the menu, so clicks
            // on headers or empty space are ignored.
            Point info = this.gridView.GridControl.PointToClient(Control.MousePosition);

            if (this.gridView.CalcHitInfo(info).HitTest == GridHitTest.RowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // show up context menu
                    this.popupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Selected items changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }              

        /// <summary>
        /// Handles a double click event of the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point info = this.gridView.GridControl.PointToClient(Control.MousePosition);

            // A double-click on a row cell goes through the Edit button, so it gets the same
            // policy check and focused-row handling.
            if (this.gridView.CalcHitInfo(info).HitTest == GridHitTest.RowCell)
            {
                // click on an item? edit it
                barButtonItemEditAlias.PerformClick();
            }
        }

        /// <summary>
        /// Handles the keydown event of the grid control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut is used only when its button is enabled, so keys follow the same
            // selection rules as UpdateBarItems. Key value 13 is Enter, and F5 always refreshes.
            if (e.KeyCode == Keys.Insert && barButtonItemAddAlias.Enabled)
            {
                e.Handled = true;
                barButtonItemAddAlias.PerformClick();
            }
            else if (e.KeyValue == 13 && barButtonItemEditAlias.Enabled)
            {
                e.Handled = true;
                barButtonItemEditAlias.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && barButtonItemDeleteAlias.Enabled)
            {
                e.Handled = true;
                barButtonItemDeleteAlias.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // update list
                e.Handled = true;
                this.RefreshGrid();
            }
        }

        #region Designer

        /// <summary>
        /// Disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSender;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProfile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeputies;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddAlias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditAlias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteAlias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSetPrimaryAddress;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private CalroRia.Common.LoadingPanel loadingPanel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns in gridView bind to the EmailAliasEntry properties EmailAddress, ProfileName and
        /// Deputies. gridColumnImage is unbound and gets its value from
        /// gridView_CustomUnboundColumnData. The images are inserted in order 0 and 1, and that
        /// handler depends on this order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailAliasesView));
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddAlias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditAlias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteAlias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetPrimaryAddress = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.images = new DevExpress.Utils.ImageCollection();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeputies = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu();
            this.loadingPanel = new CalroRia.Common.LoadingPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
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
            this.barButtonItemAddAlias,
            this.barButtonItemEditAlias,
            this.barButtonItemDeleteAlias,
            this.barButtonItemSetPrimaryAddress});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddAlias, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditAlias, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteAlias, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSetPrimaryAddress, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAddAlias
            // 
            resources.ApplyResources(this.barButtonItemAddAlias, "barButtonItemAddAlias");
            this.barButtonItemAddAlias.Glyph = global::CalroRia.Properties.Resources.Add;
            this.barButtonItemAddAlias.Id = 0;
            this.barButtonItemAddAlias.Name = "barButtonItemAddAlias";
            this.barButtonItemAddAlias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddAlias_ItemClick);
            // 
            // barButtonItemEditAlias
            // 
            resources.ApplyResources(this.barButtonItemEditAlias, "barButtonItemEditAlias");
            this.barButtonItemEditAlias.Glyph = global::CalroRia.Properties.Resources.Edit;
            this.barButtonItemEditAlias.Id = 1;
            this.barButtonItemEditAlias.Name = "barButtonItemEditAlias";
            this.barButtonItemEditAlias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditAlias_ItemClick);
            // 
            // barButtonItemDeleteAlias
            // 
            resources.ApplyResources(this.barButtonItemDeleteAlias, "barButtonItemDeleteAlias");
            this.barButtonItemDeleteAlias.Glyph = global::CalroRia.Properties.Resources.Delete;
            this.barButtonItemDeleteAlias.Id = 2;
            this.barButtonItemDeleteAlias.Name = "barButtonItemDeleteAlias";
            this.barButtonItemDeleteAlias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteAlias_ItemClick);
            // 
            // barButtonItemSetPrimaryAddress
            // 
            resources.ApplyResources(this.barButtonItemSetPrimaryAddress, "barButtonItemSetPrimaryAddress");
            this.barButtonItemSetPrimaryAddress.Glyph = global::CalroRia.Properties.Resources.UserAddressDefault;
            this.barButtonItemSetPrimaryAddress.Id = 3;
            this.barButtonItemSetPrimaryAddress.Name = "barButtonItemSetPrimaryAddress";
            this.barButtonItemSetPrimaryAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetPrimaryAddess_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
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
            this.images.InsertImage(global::CalroRia.Properties.Resources.UserAddress, "UserAddress", typeof(global::CalroRia.Properties.Resources), 0);
            this.images.Images.SetKeyName(0, "UserAddress");
            this.images.InsertImage(global::CalroRia.Properties.Resources.UserAddressDefault, "UserAddressDefault", typeof(global::CalroRia.Properties.Resources), 1);
            this.images.Images.SetKeyName(1, "UserAddressDefault");
            // 
            // gridColumnID
            // 
            resources.ApplyResources(this.gridColumnID, "gridColumnID");
            this.gridColumnID.FieldName = "Address";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.FixedWidth = true;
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
            this.gridColumnSender.FieldName = "Sender";
            this.gridColumnSender.Name = "gridColumnSender";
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
            this.gridColumnAddress,
            this.gridColumnProfile,
            this.gridColumnDeputies});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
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
            // gridColumnAddress
            // 
            resources.ApplyResources(this.gridColumnAddress, "gridColumnAddress");
            this.gridColumnAddress.FieldName = "EmailAddress";
            this.gridColumnAddress.Name = "gridColumnAddress";
            // 
            // gridColumnProfile
            // 
            resources.ApplyResources(this.gridColumnProfile, "gridColumnProfile");
            this.gridColumnProfile.FieldName = "ProfileName";
            this.gridColumnProfile.Name = "gridColumnProfile";
            // 
            // gridColumnDeputies
            // 
            resources.ApplyResources(this.gridColumnDeputies, "gridColumnDeputies");
            this.gridColumnDeputies.FieldName = "Deputies";
            this.gridColumnDeputies.Name = "gridColumnDeputies";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddAlias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditAlias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteAlias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetPrimaryAddress, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // loadingPanel
            // 
            this.loadingPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("loadingPanel.Appearance.BackColor")));
            this.loadingPanel.Appearance.Options.UseBackColor = true;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.loadingPanel, "loadingPanel");
            this.loadingPanel.Name = "loadingPanel";
            // 
            // EmailAliasesView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EmailAliasesView";
            this.Load += new System.EventHandler(this.EmailAliasesView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
