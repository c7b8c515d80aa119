/*
 * Lets the user archive Outlook mails, either the current selection in the active explorer or
 * every mail in a folder, optionally including its subfolders, and shows one grid row per mail
 * with its state and result text. A static entry method opens the form modally. After the form is
 * shown, a one-shot timer fills the item list with entry IDs and display data. Start then reopens
 * each mail by entry ID, checks the size limit and the archived flag, and passes the mail to
 * OutlookMailImporter. On success it runs the chosen follow-up action. Long loops call DoEvents so
 * the Cancel button and the grid stay live on the single UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.Office.Interop.Outlook;
using CalroRia;

namespace SelveNex
{
    /// <summary>
    /// Listing and archiving both run synchronously on the UI thread. Re-entrancy is limited by
    /// toggling the Start and Cancel buttons, by the cancel flag and by importIsRunning, which
    /// blocks closing.
    /// </summary>
    public class ArchivingForm : Form
    {
        /// <summary>
        /// Grid data source. It holds only entry IDs and display values, never live MailItem
        /// objects, so each mail is fetched again when it is archived.
        /// </summary>
        private List<ArchiveMailData> itemList = new List<ArchiveMailData>();
        private _Application outlookApp = null;
        private MAPIFolder folder = null;
        /// <summary>
        /// Folder whose path is written into newly listed rows. It is updated as recursion
        /// descends, and the Delete confirmation also reads it.
        /// </summary>
        private MAPIFolder currentFolder = null;
        /// <summary>
        /// COM folder picked for the Move action. This form owns it and releases it when it is
        /// replaced or when Move is unchecked.
        /// </summary>
        private MAPIFolder targetFolderAfterArchiving = null;
        /// <summary>
        /// Store used by GetItemFromID for every item. In folder mode it is set only once, from the
        /// first folder visited, so all listed entry IDs are resolved against that store.
        /// </summary>
        private string storeID = null;
        /// <summary>
        /// True while listing or archiving runs; FormClosing reads it to refuse closing.
        /// </summary>
        private bool importIsRunning = false;
        private bool recursive = false;
        /// <summary>
        /// Set once by Cancel and never cleared, so a cancelled form cannot be started again.
        /// </summary>
        private bool cancel = false;

        /// <summary>
        /// Items taken up by the archive loop so far, including skipped and failed ones. The
        /// progress caption and bar divide it by itemList.Count.
        /// </summary>
        private int processedMailCount = 0;
        private int errorCount = 0;
        private int warningCount = 0;
        private int okCount = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFolder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResult;
        private DevExpress.XtraBars.BarStaticItem barStaticItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItemOptions;
        private DevExpress.XtraBars.BarEditItem barEditItemMaxSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemIgnoreArchivedFlag;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStart;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
        private DevExpress.XtraBars.BarEditItem barEditItemIgnoreArchivedFlag;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private System.Windows.Forms.Timer timerDelay;
        private System.Windows.Forms.ImageList stateImages;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemActionAfterArchiving;
        private DevExpress.XtraBars.BarCheckItem barCheckItemNone;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMoveToFolder;
        private DevExpress.XtraBars.BarCheckItem barCheckItemDeleteMail;
        private DevExpress.XtraBars.BarStaticItem barStaticItemErrorCount;
        private DevExpress.XtraBars.BarEditItem barEditItemProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemWarningCount;
        private DevExpress.XtraBars.BarStaticItem barStaticItemOkCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

        /// <summary>
        /// Stores the arguments and binds the grid. A null folder selects "current selection" mode
        /// in timerDelay_Tick, and recursive only matters when a folder is given.
        /// </summary>
        public ArchivingForm(_Application outlookApp, MAPIFolder folder, bool recursive)
        {
            InitializeComponent();

            this.outlookApp = outlookApp;
            this.folder = folder;
            this.recursive = recursive;

            // List<T> raises no change events, so the grid must be told explicitly
            // (RefreshDataSource, RefreshRow) whenever rows are added or changed.
            gridControl.DataSource = itemList;
        }

        #region Eventhandler

        /// <summary>
        /// During listing only Cancel is usable. Checking None fires its CheckedChanged handler and
        /// sets the default follow-up caption. The timer starts listing after the form has
        /// appeared.
        /// </summary>
        private void ArchivingForm_Shown(object sender, EventArgs e)
        {
            InitStateImageComboBox();

            barButtonItemCancel.Enabled = true;
            barButtonItemStart.Enabled = false;
            barCheckItemNone.Checked = true;

            this.timerDelay.Enabled = true;
        }

        /// <summary>
        /// Fills the state column's image combo with one entry per ArchiveState value. Each entry
        /// gets a localized label and an image index that matches the stateImages order: 0 clock, 1
        /// ok, 2 warning, 3 error. Values outside the four cases keep the defaults from AddEnum.
        /// </summary>
        private void InitStateImageComboBox()
        {
            RepositoryItemImageComboBox comboBox = gridColumnImage.ColumnEdit as RepositoryItemImageComboBox;

            comboBox.Items.AddEnum(typeof(ArchiveState));

            foreach (ImageComboBoxItem item in comboBox.Items)
            {
                switch ((ArchiveState)item.Value)
                {
                    case ArchiveState.Pending:
                        item.Description = MultiLang.ml.ml_string(71, "Pending");
                        item.ImageIndex = 0;
                        break;
                    case ArchiveState.OK:
                        item.Description = MultiLang.ml.ml_string(62, "OK");
                        item.ImageIndex = 1;
                        break;
                    case ArchiveState.Warning:
                        item.Description = MultiLang.ml.ml_string(72, "Warning");
                        item.ImageIndex = 2;
                        break;
                    case ArchiveState.Error:
                        item.Description = MultiLang.ml.ml_string(73, "Error");
                        item.ImageIndex = 3;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs once, because it disables its own timer first. It clears and rebuilds the list, and
        /// any exception becomes one error dialog rather than ending the form. Start is enabled
        /// afterwards only if the user did not cancel during listing.
        /// </summary>
        private void timerDelay_Tick(object sender, EventArgs e)
        {
            this.timerDelay.Enabled = false;
            this.UseWaitCursor = true;
            importIsRunning = true;

            try
            {
                this.itemList.Clear();

                if (this.folder == null)
                    AddSelectedItemsToList();
                else
                    AddFolderItemsToList(this.folder, this.recursive);
            }
            catch (System.Exception exc)
            {
                Utils.ShowError(MultiLang.ml.ml_string(74, "Error: ") + exc.Message);
            }
            finally
            {
                importIsRunning = false;
                this.UseWaitCursor = false;
            }

            // Needed because rows were added to a plain List while the grid was bound to it.
            gridControl.RefreshDataSource();
            // processedMailCount is still 0 here, so the caption reads "0 of N" and the progress
            // bar stays hidden.
            UpdateProgressBar();

            if (!cancel)
                barButtonItemStart.Enabled = true;
            barButtonItemCancel.Enabled = false;
        }

        /// <summary>
        /// Appends one row for a mail, using the folder currently being scanned, then refreshes the
        /// counters. It pumps messages so a Cancel click can be handled between mails.
        /// </summary>
        private void AddItemsToList(MailItem mail)
        {
            ArchiveMailData item = new ArchiveMailData(mail.EntryID);
                
            item.Subject = mail.Subject;
            item.FolderPath = currentFolder.FolderPath;
            item.Size = mail.Size;

            itemList.Add(item);

            UpdateProgressBar();

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Lists the mail items among the active explorer's selection; other item types are skipped
        /// by the as-cast. The explorer's current folder supplies both storeID and the folder path
        /// shown for every row.
        /// </summary>
        private void AddSelectedItemsToList()
        {
            MailItem mail = null;
            Explorer explorer = outlookApp.ActiveExplorer();

            try
            {
                if (explorer != null)
                {
                    currentFolder = explorer.CurrentFolder;

                    storeID = currentFolder.StoreID;

                    // Outlook collections are 1-based, hence the loop runs from 1 to Count
                    // inclusive.
                    for (int i = 1; i <= explorer.Selection.Count; i++)
                    {
                        mail = explorer.Selection[i] as MailItem;

                        if (mail != null)
                            AddItemsToList(mail);

                        // A cancel request arrives through DoEvents inside AddItemsToList.
                        // Returning still runs the finally block, which releases the explorer.
                        if (cancel)
                            return;
                    }
                }
            }
            finally
            {
                if (explorer != null)
                    Marshal.ReleaseComObject(explorer);
            }
        }

        /// <summary>
        /// Depth-first walk: it lists a folder's own mails, then recurses into each subfolder when
        /// recursive is set. currentFolder is overwritten on entry and is not restored on return.
        /// </summary>
        private void AddFolderItemsToList(MAPIFolder folder, bool recursive)
        {
            MailItem mail = null;
            MAPIFolder subfolder = null;

            if (folder != null)
            {
                currentFolder = folder;

                if (string.IsNullOrEmpty(storeID))
                    storeID = currentFolder.StoreID;

                for (int i = 1; i <= folder.Items.Count; i++)
                {
                    mail = folder.Items[i] as MailItem;

                    if (mail != null)
                        AddItemsToList(mail);

                    if (cancel)
                        break;
                }

                // The cancel check also stops the descent. Each nested call breaks out of its
                // loops, and the caller checks cancel again after each subfolder.
                if (recursive && !cancel)
                {
                    for (int i = 1; i <= folder.Folders.Count; i++)
                    {
                        subfolder = folder.Folders[i];

                        if (subfolder != null)
                            AddFolderItemsToList(subfolder, recursive);

                        if (cancel)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Archives itemList in order. Each item ends in exactly one of the OK, Warning or Error
        /// counters unless cancel stops the loop first. The options are read once at the start, and
        /// the Start handler disables their controls for the run.
        /// </summary>
        private void ArchiveItems()
        {
            MailItem mail = null;
            // 0 means no size limit. The spin editor allows whole numbers from 0 to 999, read as
            // megabytes.
            int maxSize = Convert.ToInt32(this.barEditItemMaxSize.EditValue);
            bool ignoreArchivedFlag = this.barCheckItemIgnoreArchivedFlag.Checked;
            OutlookMailImporter importer = new OutlookMailImporter();
            NameSpace nameSpace = outlookApp.GetNamespace("MAPI");

            try
            {
                foreach (ArchiveMailData item in itemList)
                {
                    if (cancel)
                        return;

                    this.processedMailCount++;

                    item.ResultMsg = MultiLang.ml.ml_string(75, "In progress ...");

                    UpdateProgressBar();

                    System.Windows.Forms.Application.DoEvents();

                    try
                    {
                        // An entry ID that can no longer be resolved, for example because the mail
                        // was moved or deleted after listing, throws COMException; it is turned
                        // into null and reported as "Message not found."
                        mail = nameSpace.GetItemFromID(item.ItemEntryID, storeID) as MailItem;
                    }
                    catch (COMException)
                    {
                        mail = null;
                    }

                    try
                    {
                        if (mail != null)
                        {
                            // Example: maxSize 5 gives a limit of 5 * 1024 * 1024 = 5,242,880
                            // bytes, so a mail of 6,000,000 bytes is marked Error. At the maximum
                            // of 999 the product is about 1.05e9, which still fits in an int.
                            if (maxSize > 0 && mail.Size > maxSize * 1024 * 1024)
                            {
                                SetItemError(item, MultiLang.ml.ml_string(76, "Item size too large."));
                                UpdateGridControl(item);
                                UpdateProgressBar();
                                continue;
                            }

                            // Mails that already carry the archived flag become a Warning and are
                            // not imported again, unless the Ignore option is checked.
                            if (!ignoreArchivedFlag && OutlookUtils.HasArchivedFlag(mail))
                            {
                                SetItemWarning(item, MultiLang.ml.ml_string(77, "Item was already archived."));
                                UpdateGridControl(item);
                                UpdateProgressBar();
                                continue;
                            }

                            try
                            {
                                importer.ImportMail(mail);

                                // Only the OK state triggers the follow-up action, so a mail with
                                // a warning or an error is never flagged, moved or deleted.
                                switch (importer.State)
                                {
                                    case ArchiveState.OK:
                                        SetItemOK(item, importer.ResultMessage);
                                        DoActionAfterArchiving(mail);
                                        break;
                                    case ArchiveState.Warning:
                                        SetItemWarning(item, importer.ResultMessage);
                                        break;
                                    case ArchiveState.Error:
                                        SetItemError(item, importer.ResultMessage);
                                        break;
                                }
                            }
                            catch (System.Exception exc)
                            {
                                SetItemError(item, MultiLang.ml.ml_string(74, "Error: ") + exc.Message);
                            }

                            // The same importer is reused for every mail, so its state and message
                            // are reset after each import.
                            importer.Reset();
                        }
                        else
                            SetItemError(item, "Message not found.");

                        UpdateGridControl(item);
                        UpdateProgressBar();
                    }
                    finally
                    {
                        // Releases the mail fetched in this iteration, including on the continue
                        // paths, because finally runs on continue.
                        if (mail != null)
                            Marshal.ReleaseComObject(mail);
                    }
                }
            }
            finally
            {
                if (nameSpace != null)
                    Marshal.ReleaseComObject(nameSpace);
            }
        }

        /// <summary>
        /// Rebuilds every status-bar text from the shared counters. With an empty list the ratio is
        /// 0/0.0 = NaN; NaN &gt; 0 is false, so the bar stays hidden.
        /// </summary>
        private void UpdateProgressBar()
        {
            this.barStaticItemProgress.Caption = string.Format(MultiLang.ml.ml_string(79, "Progress: {0} of {1}"), this.processedMailCount, itemList.Count);

            // Example: 3 of 12 processed gives 3 / 12.0 * 100 = 25.
            this.barEditItemProgressBar.EditValue = (this.processedMailCount / (double)itemList.Count) * 100;

            if (Convert.ToDouble(this.barEditItemProgressBar.EditValue) > 0)
                this.barEditItemProgressBar.Visibility = BarItemVisibility.Always;
            else
                this.barEditItemProgressBar.Visibility = BarItemVisibility.Never;

            this.barStaticItemErrorCount.Caption = string.Format(MultiLang.ml.ml_string(80, "Errors: {0}"), this.errorCount);
            this.barStaticItemWarningCount.Caption = string.Format(MultiLang.ml.ml_string(81, "Warnings: {0}"), this.warningCount);
            this.barStaticItemOkCount.Caption = string.Format(MultiLang.ml.ml_string(82, "OK: {0}"), this.okCount);
        }

        /// <summary>
        /// IndexOf gives the position in the data source, and GetRowHandle maps it to the view's
        /// row so the updated row is redrawn and scrolled into view.
        /// </summary>
        private void UpdateGridControl(ArchiveMailData item)
        {
            int rowHandle = gridView.GetRowHandle(itemList.IndexOf(item));

            gridView.RefreshRow(rowHandle);
            gridView.MakeRowVisible(rowHandle);
        }

        /// <summary>
        /// Dispatches on the radio group of follow-up actions. None and Move set the archived flag
        /// on the mail; Move then moves it only if a target folder was resolved. Delete removes the
        /// mail, and any exception from Delete is swallowed, so the row keeps its OK result.
        /// </summary>
        private void DoActionAfterArchiving(MailItem mail)
        {
            if (barCheckItemNone.Checked)
            {
                OutlookUtils.SetArchivedFlag(mail);
            }
            else if (barCheckItemMoveToFolder.Checked)
            {
                OutlookUtils.SetArchivedFlag(mail);
                if (targetFolderAfterArchiving != null)
                    mail.Move(targetFolderAfterArchiving);
            }
            else if (barCheckItemDeleteMail.Checked)
            {
                try
                {
                    mail.Delete();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// These three setters set the row's state and message and increase the matching counter
        /// that UpdateProgressBar displays.
        /// </summary>
        private void SetItemOK(ArchiveMailData item, string message)
        {
            item.State = ArchiveState.OK;
            item.ResultMsg = message;

            okCount++;
        }

        private void SetItemWarning(ArchiveMailData item, string message)
        {
            item.State = ArchiveState.Warning;
            item.ResultMsg = message;

            warningCount++;
        }

        private void SetItemError(ArchiveMailData item, string message)
        {
            item.State = ArchiveState.Error;
            item.ResultMsg = message;

            errorCount++;
        }

        /// <summary>
        /// Shows the size column through Utils.FormatBytes instead of the raw number.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnSize)
                e.DisplayText = Utils.FormatBytes((long)e.Value);
        }

        /// <summary>
        /// When the grid requests data for the image column, this supplies the stateImages picture
        /// whose index matches the row's ArchiveState.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                ArchiveMailData item = (ArchiveMailData)e.Row;

                if (e.Column == gridColumnImage)
                {
                    switch (item.State)
                    {
                        case ArchiveState.Pending:
                            e.Value = stateImages.Images[0];
                            break;
                        case ArchiveState.OK:
                            e.Value = stateImages.Images[1];
                            break;
                        case ArchiveState.Warning:
                            e.Value = stateImages.Images[2];
                            break;
                        case ArchiveState.Error:
                            e.Value = stateImages.Images[3];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before the destructive follow-up actions. It then locks every
        /// option control for the run and archives synchronously. Start is never re-enabled, so a
        /// form performs at most one archive run.
        /// </summary>
        private void barButtonItemStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemMoveToFolder.Checked)
            {
                if (!Utils.Confirm(string.Format(MultiLang.ml.ml_string(83, "After archiving items, they will be moved to the following folder:\n\n{0}\n\nDo you want to continue?"), targetFolderAfterArchiving.FolderPath)))
                    return;
            }
            else if (barCheckItemDeleteMail.Checked)
            {
                if (!Utils.Confirm(string.Format(MultiLang.ml.ml_string(84, "After archiving items, they will be deleted!\n\nDo you want to continue?"), currentFolder.FolderPath)))
                    return;
            }

            barButtonItemCancel.Enabled = true;
            barButtonItemStart.Enabled = false;
            barSubItemActionAfterArchiving.Enabled = false;
            barEditItemMaxSize.Enabled = false;
            barCheckItemIgnoreArchivedFlag.Enabled = false;
            this.UseWaitCursor = true;
            importIsRunning = true;

            try
            {
                ArchiveItems();
            }
            catch (System.Exception exc)
            {
                Utils.ShowError(MultiLang.ml.ml_string(74, "Error: ") + exc.Message);
            }
            finally
            {
                importIsRunning = false;
                this.UseWaitCursor = false;
            }

            barButtonItemCancel.Enabled = false;
        }

        /// <summary>
        /// Only sets the flag. The running loop notices it at its next check, which can happen
        /// because DoEvents lets this handler run in the middle of the work.
        /// </summary>
        private void barButtonItemCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Utils.Confirm(MultiLang.ml.ml_string(85, "Do you want to cancel the message archiving ?")))
            {
                this.cancel = true;
                barButtonItemCancel.Enabled = false;
            }
        }

        private void barCheckItemNone_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemNone.Checked)
            {
                barSubItemActionAfterArchiving.Caption = MultiLang.ml.ml_string(38, "None");
                barSubItemActionAfterArchiving.Glyph = Properties.Resources.mail;
                barSubItemActionAfterArchiving.Hint = MultiLang.ml.ml_string(86, "No action will be done after archiving.");
            }
        }

        /// <summary>
        /// The three action items share GroupIndex 1, so checking one unchecks the others and fires
        /// this handler with Checked false. In that case the previous target folder is released. A
        /// cancelled or incomplete folder dialog checks None again.
        /// </summary>
        private void barCheckItemMoveToFolder_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemMoveToFolder.Checked)
            {
                using (SelectMapiFolderForm selectFolderForm = new SelectMapiFolderForm(outlookApp))
                {
                    if (selectFolderForm.ShowDialog() == DialogResult.OK && selectFolderForm.FolderEntryID != null && selectFolderForm.StoreID != null)
                    {
                        // The old target is released before the new one is looked up, so only one
                        // folder reference is ever held.
                        if (targetFolderAfterArchiving != null)
                            Marshal.ReleaseComObject(targetFolderAfterArchiving);

                        NameSpace nameSpace = outlookApp.GetNamespace("MAPI");
                        try
                        {
                            targetFolderAfterArchiving = nameSpace.GetFolderFromID(selectFolderForm.FolderEntryID, selectFolderForm.StoreID);

                            if (targetFolderAfterArchiving != null)
                            {
                                barSubItemActionAfterArchiving.Caption = MultiLang.ml.ml_string(39, "Move to folder ...");
                                barSubItemActionAfterArchiving.Glyph = Properties.Resources.mail_forward;
                                barSubItemActionAfterArchiving.Hint = targetFolderAfterArchiving.FolderPath;
                            }
                        }
                        finally
                        {
                            if (nameSpace != null)
                                Marshal.ReleaseComObject(nameSpace);
                        }
                    }
                    else
                        barCheckItemNone.Checked = true;
                }
            }
            else
            {
                if (targetFolderAfterArchiving != null)
                {
                    Marshal.ReleaseComObject(targetFolderAfterArchiving);
                    targetFolderAfterArchiving = null;
                }
            }
        }

        private void barCheckItemDeleteMail_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItemDeleteMail.Checked)
            {
                barSubItemActionAfterArchiving.Caption = MultiLang.ml.ml_string(40, "Delete mail");
                barSubItemActionAfterArchiving.Glyph = Properties.Resources.mail_delete;
                barSubItemActionAfterArchiving.Hint = MultiLang.ml.ml_string(87, "Mails will be deleted after archiving.");
            }
        }

        /// <summary>
        /// Refuses to close the window while listing or archiving is running.
        /// </summary>
        private void ArchivingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = importIsRunning;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Selection mode: the null folder makes the timer list the active explorer's selected
        /// mails.
        /// </summary>
        public static void ArchiveMessages(_Application outlookApp)
        {
            using (ArchivingForm form = new ArchivingForm(outlookApp, null, false))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Folder mode: lists the folder's mails, and its subfolders' mails too when recursive is
        /// true.
        /// </summary>
        public static void ArchiveFolder(_Application outlookApp, MAPIFolder folder, bool recursive)
        {
            using (ArchivingForm form = new ArchivingForm(outlookApp, folder, recursive))
            {
                form.ShowDialog();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and status bar, the grid and the timer, and attaches the event
        /// handlers above. The grid columns bind by FieldName to State, Subject, FolderPath, Size
        /// and ResultMsg. The three follow-up actions form one radio group, the max-size spin edit
        /// starts at 0, and the progress bar starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivingForm));
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItemActionAfterArchiving = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemNone = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMoveToFolder = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemDeleteMail = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemOptions = new DevExpress.XtraBars.BarSubItem();
            this.barEditItemMaxSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barCheckItemIgnoreArchivedFlag = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemStart = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemProgress = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barStaticItemErrorCount = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemWarningCount = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemOkCount = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.stateImages = new System.Windows.Forms.ImageList();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barEditItemIgnoreArchivedFlag = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.timerDelay = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();

            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemProgress,
            this.barSubItemOptions,
            this.barButtonItemStart,
            this.barButtonItemCancel,
            this.barEditItemMaxSize,
            this.barCheckItemIgnoreArchivedFlag,
            this.barSubItemActionAfterArchiving,
            this.barStaticItem1,
            this.barCheckItemNone,
            this.barCheckItemMoveToFolder,
            this.barCheckItemDeleteMail,
            this.barStaticItemErrorCount,
            this.barStaticItemWarningCount,
            this.barStaticItemOkCount,
            this.barEditItemProgressBar});
            this.barManager.MaxItemId = 20;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemProgressBar1});
            this.barManager.StatusBar = this.bar3;

            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemActionAfterArchiving, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemOptions, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemStart, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");

            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 12;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;

            resources.ApplyResources(this.barSubItemActionAfterArchiving, "barSubItemActionAfterArchiving");
            this.barSubItemActionAfterArchiving.Glyph = Properties.Resources.mail;
            this.barSubItemActionAfterArchiving.Id = 11;
            this.barSubItemActionAfterArchiving.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemNone),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMoveToFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDeleteMail)});
            this.barSubItemActionAfterArchiving.Name = "barSubItemActionAfterArchiving";

            resources.ApplyResources(this.barCheckItemNone, "barCheckItemNone");
            this.barCheckItemNone.GroupIndex = 1;
            this.barCheckItemNone.Id = 13;
            this.barCheckItemNone.Name = "barCheckItemNone";
            this.barCheckItemNone.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemNone_CheckedChanged);

            resources.ApplyResources(this.barCheckItemMoveToFolder, "barCheckItemMoveToFolder");
            this.barCheckItemMoveToFolder.GroupIndex = 1;
            this.barCheckItemMoveToFolder.Id = 14;
            this.barCheckItemMoveToFolder.Name = "barCheckItemMoveToFolder";
            this.barCheckItemMoveToFolder.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMoveToFolder_CheckedChanged);

            resources.ApplyResources(this.barCheckItemDeleteMail, "barCheckItemDeleteMail");
            this.barCheckItemDeleteMail.GroupIndex = 1;
            this.barCheckItemDeleteMail.Id = 15;
            this.barCheckItemDeleteMail.Name = "barCheckItemDeleteMail";
            this.barCheckItemDeleteMail.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDeleteMail_CheckedChanged);

            resources.ApplyResources(this.barSubItemOptions, "barSubItemOptions");
            this.barSubItemOptions.Glyph = Properties.Resources.gear_preferences;
            this.barSubItemOptions.Id = 5;
            this.barSubItemOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemMaxSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemIgnoreArchivedFlag, true)});
            this.barSubItemOptions.Name = "barSubItemOptions";

            resources.ApplyResources(this.barEditItemMaxSize, "barEditItemMaxSize");
            this.barEditItemMaxSize.Edit = this.repositoryItemSpinEdit2;
            this.barEditItemMaxSize.EditValue = 0;
            this.barEditItemMaxSize.Id = 8;
            this.barEditItemMaxSize.Name = "barEditItemMaxSize";

            resources.ApplyResources(this.repositoryItemSpinEdit2, "repositoryItemSpinEdit2");
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.IsFloatValue = false;
            this.repositoryItemSpinEdit2.Mask.EditMask = resources.GetString("repositoryItemSpinEdit2.Mask.EditMask");
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";

            resources.ApplyResources(this.barCheckItemIgnoreArchivedFlag, "barCheckItemIgnoreArchivedFlag");
            this.barCheckItemIgnoreArchivedFlag.Id = 9;
            this.barCheckItemIgnoreArchivedFlag.Name = "barCheckItemIgnoreArchivedFlag";

            resources.ApplyResources(this.barButtonItemStart, "barButtonItemStart");
            this.barButtonItemStart.Glyph = Properties.Resources.run;
            this.barButtonItemStart.Id = 6;
            this.barButtonItemStart.Name = "barButtonItemStart";
            this.barButtonItemStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStart_ItemClick);

            resources.ApplyResources(this.barButtonItemCancel, "barButtonItemCancel");
            this.barButtonItemCancel.Glyph = Properties.Resources.stop;
            this.barButtonItemCancel.Id = 7;
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);

            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemProgress),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemProgressBar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItemErrorCount, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItemWarningCount, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItemOkCount, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");

            this.barStaticItemProgress.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemProgress, "barStaticItemProgress");
            this.barStaticItemProgress.Id = 0;
            this.barStaticItemProgress.Name = "barStaticItemProgress";
            this.barStaticItemProgress.TextAlignment = System.Drawing.StringAlignment.Near;

            resources.ApplyResources(this.barEditItemProgressBar, "barEditItemProgressBar");
            this.barEditItemProgressBar.Edit = this.repositoryItemProgressBar1;
            this.barEditItemProgressBar.EditValue = 0D;
            this.barEditItemProgressBar.Id = 19;
            this.barEditItemProgressBar.Name = "barEditItemProgressBar";
            this.barEditItemProgressBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";

            resources.ApplyResources(this.barStaticItemErrorCount, "barStaticItemErrorCount");
            this.barStaticItemErrorCount.Glyph = Properties.Resources.error;
            this.barStaticItemErrorCount.Id = 16;
            this.barStaticItemErrorCount.Name = "barStaticItemErrorCount";
            this.barStaticItemErrorCount.TextAlignment = System.Drawing.StringAlignment.Near;

            resources.ApplyResources(this.barStaticItemWarningCount, "barStaticItemWarningCount");
            this.barStaticItemWarningCount.Glyph = Properties.Resources.warning;
            this.barStaticItemWarningCount.Id = 17;
            this.barStaticItemWarningCount.Name = "barStaticItemWarningCount";
            this.barStaticItemWarningCount.TextAlignment = System.Drawing.StringAlignment.Near;

            resources.ApplyResources(this.barStaticItemOkCount, "barStaticItemOkCount");
            this.barStaticItemOkCount.Glyph = Properties.Resources.ok;
            this.barStaticItemOkCount.Id = 18;
            this.barStaticItemOkCount.Name = "barStaticItemOkCount";
            this.barStaticItemOkCount.TextAlignment = System.Drawing.StringAlignment.Near;

            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");

            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1"),
            resources.GetString("repositoryItemComboBox1.Items2")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";

            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});

            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnSubject,
            this.gridColumnFolder,
            this.gridColumnSize,
            this.gridColumnResult});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);

            resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
            this.gridColumnImage.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnImage.FieldName = "State";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.AllowSize = false;
            this.gridColumnImage.OptionsColumn.FixedWidth = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;

            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.stateImages;

            this.stateImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("stateImages.ImageStream")));
            this.stateImages.TransparentColor = System.Drawing.Color.Transparent;
            this.stateImages.Images.SetKeyName(0, "clock_run.png");
            this.stateImages.Images.SetKeyName(1, "ok.png");
            this.stateImages.Images.SetKeyName(2, "warning.png");
            this.stateImages.Images.SetKeyName(3, "error.png");

            resources.ApplyResources(this.gridColumnSubject, "gridColumnSubject");
            this.gridColumnSubject.FieldName = "Subject";
            this.gridColumnSubject.Name = "gridColumnSubject";

            resources.ApplyResources(this.gridColumnFolder, "gridColumnFolder");
            this.gridColumnFolder.FieldName = "FolderPath";
            this.gridColumnFolder.Name = "gridColumnFolder";

            resources.ApplyResources(this.gridColumnSize, "gridColumnSize");
            this.gridColumnSize.FieldName = "Size";
            this.gridColumnSize.Name = "gridColumnSize";
            this.gridColumnSize.OptionsColumn.FixedWidth = true;

            resources.ApplyResources(this.gridColumnResult, "gridColumnResult");
            this.gridColumnResult.FieldName = "ResultMsg";
            this.gridColumnResult.Name = "gridColumnResult";

            resources.ApplyResources(this.barEditItemIgnoreArchivedFlag, "barEditItemIgnoreArchivedFlag");
            this.barEditItemIgnoreArchivedFlag.Edit = this.repositoryItemCheckEdit1;
            this.barEditItemIgnoreArchivedFlag.Id = 4;
            this.barEditItemIgnoreArchivedFlag.Name = "barEditItemIgnoreArchivedFlag";
            this.barEditItemIgnoreArchivedFlag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;

            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemSpinEdit1;
            this.barEditItem1.EditValue = 0;
            this.barEditItem1.Id = 2;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;

            this.timerDelay.Tick += new System.EventHandler(this.timerDelay_Tick);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ArchivingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArchivingForm_FormClosing);
            this.Shown += new System.EventHandler(this.ArchivingForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
