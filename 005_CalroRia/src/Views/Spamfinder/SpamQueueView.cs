/*
 * Shows the messages held in the spam queue in a grid, lets the user search them by sender or
 * recipient, and lets them preview, deliver, whitelist or delete the selected entries. Load
 * creates the SpamQueueController `qc`, and every query and store action goes through it. DoQuery
 * uses the search button as a busy flag and shows the loading panel; the controller's callback
 * then uses Invoke to pass the rows to UpdateDataSource. UpdateBarItems copies the selection count
 * and group-policy flags onto both the local menu items and the shared command bar. Command-bar
 * clicks are sent back to the local buttons, so both paths share the same confirmations and
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MultiLang;
using Solterix.Api;
using Solterix.Api.Controller;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;
using CalroRia.Common;
using CalroRia.Base;
using CalroRia.Properties;

namespace CalroRia.Views.Spamfinder
{
    public partial class SpamQueueView : CalroRia.Base.BaseView
    {
        /// <summary>
        /// Set in Load. It holds the query type, the deputy address and the Store whose QueryResult
        /// and Deliver/Delete calls the view uses, so the methods that touch it assume Load has
        /// already run.
        /// </summary>
        private SpamQueueController qc;

        public SpamQueueView()
        {
            InitializeComponent();
        }

        private void SpamQueueView_Load(object sender, EventArgs e)
        {
            // This subscription is removed only when the view is disposed (at logoff), so command-bar
            // clicks reach this view even while another view is active.
            CommandBarController.Instance.ComandBarItemClick += OnCommandBarItemClick;

            // Load grid layout from settings
            global::CalroRia.Settings.RestoreGridLayout("SpamQueueView", gcQueue);

            qc = new SpamQueueController();

            // No rows are selected yet, so every item that needs a selection starts disabled.
            UpdateBarItems();

            // Re-parenting puts the panel inside the grid's client area, where
            // ShowLoadingIndicator and HideLoadingIndicator later toggle it.
            loadingPanel.Parent = gcQueue;
        }

        /// <summary>
        /// Binds the query result, then refreshes the status caption and item states. With 3 rows
        /// the caption reads "3 items" using the default format. A null array clears the grid but
        /// leaves the old count on the status bar.
        /// </summary>
        private void UpdateDataSource(TRoSpamQueueItem[] rows)
        {
            gcQueue.DataSource = rows;

            if (rows != null)
            {
                barStaticItemStatus.Caption = string.Format(ml.ml_string(120, "{0} items"), rows.Length);
            }

            // Rebinding replaces the rows the selection referred to, so enablement is recomputed
            // here as well as in SelectionChanged.
            UpdateBarItems();
        }

        /// <summary>
        /// Takes the first entry of GetSelectedRows, which need not be the focused row, and returns
        /// null when nothing is selected.
        /// </summary>
        private TRoSpamQueueItem GetFirstSelectedItem()
        {
            TRoSpamQueueItem q = null;
            if (gridView.SelectedRowsCount > 0)
            {
                int i = gridView.GetSelectedRows()[0];
                q = (TRoSpamQueueItem) gridView.GetRow(i);
            }
            return q;
        }

        /// <summary>
        /// Returns the RecipientID of each selected row, in selection order, and an empty array
        /// when nothing is selected. These recipient IDs, not MessageID, are what DeliverMails and
        /// DeleteMails receive.
        /// </summary>
        private string[] GetselectedRecipientIDs()
        {
            List<string> l = new List<string>();
            foreach (int i in gridView.GetSelectedRows())
            {
                TRoSpamQueueItem q = (TRoSpamQueueItem) gridView.GetRow(i);
                l.Add(q.RecipientID);
            }
            return l.ToArray();
        }

        #region BaseView Members

        /// <summary>
        /// Only ribbon group 2 is left visible. The query runs only while nothing is bound, so
        /// switching back to this view keeps its earlier results.
        /// </summary>
        public override void OnActivated()
        {
            base.OnActivated();

            // This is paired with the removal in OnDeactivated, so client exceptions reset this
            // view's busy state only while the view is active.
            ClientController.Instance.OnException += ClientErrorHandler;

            // Adjust commandbar
            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();
            CommandBarController.Instance.CommandBar.RibbonGroupSetVisible(2, true);

            if (gcQueue.DataSource == null) DoQuery();
        }

        /// <summary>
        /// Saves the layout under the same key that Load restores from.
        /// </summary>
        public override void OnDeactivated()
        {
            ClientController.Instance.OnException -= ClientErrorHandler;

            // Save grid layout to settings
            global::CalroRia.Settings.SaveGridLayout("SpamQueueView", gcQueue);

            base.OnDeactivated();
        }

        #endregion

        /// <summary>
        /// Undoes the busy state DoQuery set (panel shown, search disabled) when the client reports
        /// an exception, so the user can start another search.
        /// </summary>
        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            HideLoadingIndicator();
            barButtonItemSearch.Enabled = true;
        }

        /// <summary>
        /// If called from a thread other than the panel's, Show is marshalled onto the panel's
        /// thread.
        /// </summary>
        private void ShowLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new System.Action(loadingPanel.Show));
            }
            else
            {
                loadingPanel.Show();
            }
        }

        /// <summary>
        /// Uses the same pattern as ShowLoadingIndicator, because the query callback calls this
        /// directly rather than through Invoke.
        /// </summary>
        private void HideLoadingIndicator()
        {
            if (loadingPanel.InvokeRequired)
            {
                loadingPanel.Invoke(new System.Action(loadingPanel.Hide));
            }
            else
            {
                loadingPanel.Hide();
            }
        }

        /// <summary>
        /// Returns the Tag of the first pressed check button in the query-type submenu; the
        /// designer tags Sender as 1 and Recipient as 2. Both buttons share GroupIndex 1 and Sender
        /// starts pressed. If no button is down, the method falls back to 1.
        /// </summary>
        private int GetQueryTypeIndex()
        {
            foreach (BarItemLink link in barSubItemQueryType.ItemLinks)
            {
                BarButtonItem b = (BarButtonItem) link.Item;
                if (b.Down)
                {
                    return (int) b.Tag;
                }
            }
            return 1;
        }

        /// <summary>
        /// Presses the button whose Tag equals the index, and button grouping releases the other
        /// one. An index with no matching Tag leaves the state unchanged.
        /// </summary>
        private void SetQueryTypeIndex(int index)
        {
            foreach (BarItemLink link in barSubItemQueryType.ItemLinks)
            {
                BarButtonItem b = (BarButtonItem) link.Item;
                if ((int) b.Tag == index)
                {
                    b.Down = true;
                    break;
                }
            }
        }

        /// <summary>
        /// DownChanged fires both when a button is pressed and when it is released. Only the
        /// pressed button copies its caption, so the submenu always shows the active type.
        /// </summary>
        private void QueryType_DownChanged(object sender, ItemClickEventArgs e)
        {
            BarButtonItem b = (BarButtonItem) e.Item;
            if (b.Down)
            {
                barSubItemQueryType.Caption = b.Caption;
            }
        }

        /// <summary>
        /// A disabled search button means a query is still running. While it is disabled, Return,
        /// F5 and the refreshes after deliver or delete are dropped instead of queued.
        /// </summary>
        private void DoQuery()
        {
            if (!barButtonItemSearch.Enabled) return;

            barButtonItemSearch.Enabled = false;
            ShowLoadingIndicator();

            // Surrounding whitespace is trimmed, so "  spam  " is sent as "spam". QueryType is
            // read from the submenu just before the request, so a change made since the last
            // search takes effect.
            string search_string = barEditQuery.EditValue.ToString().Trim();
            qc.QueryType = GetQueryTypeIndex();
            // The callback reads the rows from qc.Store.QueryResult, not from its event arguments.
            // Rebinding and re-enabling search both go through gcQueue.Invoke, and the panel is
            // hidden last.
            qc.Query(search_string, (s, ea) =>
            {
                // Grid has to be updated in main thread
                gcQueue.Invoke(new System.Action<TRoSpamQueueItem[]>(UpdateDataSource), new object[] {qc.Store.QueryResult.Rows});
                gcQueue.Invoke(new System.Action(() => barButtonItemSearch.Enabled = true));
                HideLoadingIndicator();
            });
        }

        /// <summary>
        /// Only the Size column is reformatted, through Utils.FormatBytes. The cast requires the
        /// cell value to be a boxed long.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e == null) return;

            if (e.Column == gridColumnSize)
            {
                e.DisplayText = Utils.FormatBytes((long) e.Value);
            }
        }

        /// <summary>
        /// Each row of the unbound image column gets the first image in the collection; set
        /// requests and other columns are ignored.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == gridColumnImage)
            {
                e.Value = images.Images[0];
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoQuery();
        }

        /// <summary>
        /// Copies the editor's live text into the bar item's EditValue on each change, so DoQuery
        /// reads the current text even while the editor is still open.
        /// </summary>
        private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
        {
            barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
        }

        /// <summary>
        /// Marking the Return key handled stops any further processing of it after the search
        /// starts.
        /// </summary>
        private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int) Keys.Return)
            {
                DoQuery();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads the group-policy rules on every call. View needs exactly one selected row, and the
        /// deliver, whitelist and delete items need at least one. For example, with 2 rows selected
        /// and DisableAWL set, view is off, the deliver submenu is on and whitelist-address is off.
        /// </summary>
        private void UpdateBarItems()
        {
            TRoGroupPolicyRuleSpamfinder sf = ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules;
            TRoGroupPolicyRuleSpamfinderFilterLists sf_fl = ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules;

            barButtonItemViewMail.Enabled = gridView.SelectedRowsCount == 1 && !sf.DisablePreview;
            barSubItemDeliver.Enabled = gridView.SelectedRowsCount > 0;
            barButtonItemDeliverAndWhitelistAddress.Enabled = gridView.SelectedRowsCount > 0 && !sf_fl.DisableAWL;
            barButtonItemDeliverAndWhitelistDomain.Enabled = gridView.SelectedRowsCount > 0 && !sf_fl.DisableDWL;
            barButtonItemDelete.Enabled = gridView.SelectedRowsCount > 0 && !sf.DisableDeletingMessages;

            // The shared command bar gets the same states, so the ribbon and the popup menu agree.
            ICommandBar cmd = CommandBarController.Instance.CommandBar;
            cmd.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_SHOW, barButtonItemViewMail.Enabled);
            cmd.SetBarItemEnabled(CommandBarItemId.SUB_SPAM_DELIVER, barSubItemDeliver.Enabled);
            cmd.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_DELIVER_WL_ADDRESS, barButtonItemDeliverAndWhitelistAddress.Enabled);
            cmd.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_DELIVER_WL_DOMAIN, barButtonItemDeliverAndWhitelistDomain.Enabled);
            cmd.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_DELETE, barButtonItemDelete.Enabled);
        }

        /// <summary>
        /// Hit testing uses the current cursor position rather than the event's location. The popup
        /// appears only for a right click on a row cell; headers and empty space are ignored.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);

            if (info.HitTest != GridHitTest.RowCell) return;

            if (e.Button == MouseButtons.Right)
            {
                // Show popup menu
                popupMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// A double-click outside a row cell is ignored; on a cell it goes through the same button
        /// as the popup menu and the ribbon.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridView.GridControl.PointToClient(MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);
            if (info.HitTest != GridHitTest.RowCell) return;

            barButtonItemViewMail.PerformClick();
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateBarItems();
        }

        /// <summary>
        /// Return opens the focused mail and returns at once, so F5 is checked only for other keys.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int) Keys.Return)
            {
                barButtonItemViewMail.PerformClick();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                DoQuery();
                e.Handled = true;
            }
        }

        private void barButtonItemViewMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFocusedMail();
        }

        // Shows the focused mail in the grid
        private void ShowFocusedMail()
        {
            // The preview policy is checked again when the mail is shown; if preview is disabled,
            // a notice replaces the dialog.
            if (ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisablePreview)
            {
                Utils.ShowInfo(ml.ml_string(281, "Message preview was disabled by the administrator."));
                return;
            }

            // Uses the focused row, not the selection. If no row is focused, nothing is shown.
            TRoSpamQueueItem q = (TRoSpamQueueItem) gridView.GetFocusedRow();
            if (q == null) return;

            // Each dialog gets its own SpamMailController, and the Previous/Next handlers move the
            // focus in the grid behind the modal dialog. The form is disposed when the dialog
            // closes.
            using (MailForm form = new MailForm())
            {
                SpamMailController smc = new SpamMailController();
                form.MailView.MailController = smc;
                form.MailView.PreviousMail += MailView_PreviousMail;
                form.MailView.NextMail += MailView_NextMail;
                smc.LoadMail(q);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Moves the grid's focus up one row and loads that row into the same controller, so the
        /// dialog steps through the grid in its current sort order.
        /// </summary>
        private void MailView_PreviousMail(object sender, EventArgs e)
        {
            MailView mv = sender as MailView;
            gridView.MovePrev();
            TRoSpamQueueItem q = (TRoSpamQueueItem) gridView.GetFocusedRow();
            (mv.MailController as SpamMailController).LoadMail(q);
        }

        private void MailView_NextMail(object sender, EventArgs e)
        {
            MailView mv = sender as MailView;
            gridView.MoveNext();
            TRoSpamQueueItem q = (TRoSpamQueueItem) gridView.GetFocusedRow();
            (mv.MailController as SpamMailController).LoadMail(q);
        }

        /// <summary>
        /// The No button is the default, so delivery runs only after an explicit Yes.
        /// </summary>
        private void barButtonItemDeliver_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.Do_you_want_to_deliver_the_sel,
                    Resources.Confirm,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DeliverSelectedMails();
            }
        }

        private void barButtonItemDeliverAndWhitelistAddress_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.Do_you_want_to_deliver_the_sel,
                    Resources.Confirm,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Whitelisting starts right after delivery has been requested and reads the same
                // selection. Each selected row's Sender is added, so a sender that appears in
                // several rows is added once per row.
                DeliverSelectedMails();

                foreach (int i in gridView.GetSelectedRows())
                {
                    TRoSpamQueueItem q = (TRoSpamQueueItem) gridView.GetRow(i);
                    Solterix.Api.Utils.Utils.AddAddressToWhiteList(q.Sender);
                }
            }
        }

        private void barButtonItemDeliverAndWhitelistDomain_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.Do_you_want_to_deliver_the_sel,
                    Resources.Confirm,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DeliverSelectedMails();

                foreach (int i in gridView.GetSelectedRows())
                {
                    TRoSpamQueueItem q = (TRoSpamQueueItem) gridView.GetRow(i);
                    // The domain comes from parsing the sender with EmailAddress.
                    Solterix.Api.Utils.Utils.AddDomainToWhiteList(new EmailAddress(q.Sender).Domain);
                }
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Resources.Do_you_want_to_delete_the_sele,
                    Resources.Confirm,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DeleteSelectedMails();
            }
        }

        /// <summary>
        /// Sends the selected recipient IDs to the store. Once the store's callback runs, DoQuery
        /// is invoked on the grid's thread to reload the queue; if a query is already running, its
        /// guard drops this refresh.
        /// </summary>
        private void DeliverSelectedMails()
        {
            string[] ids = GetselectedRecipientIDs();
            qc.Store.DeliverMails(ids, (s, ea) =>
            {
                gcQueue.Invoke(new System.Action(DoQuery));
            });
        }

        private void DeleteSelectedMails()
        {
            string[] ids = GetselectedRecipientIDs();
            qc.Store.DeleteMails(ids, (s, ea) =>
            {
                gcQueue.Invoke(new System.Action(DoQuery));
            });
        }

        /// <summary>
        /// A null result or the current deputy leaves everything unchanged. A different deputy
        /// replaces qc.DeputyAddress and triggers a new query.
        /// </summary>
        private void barButtonItemSelectDeputy_ItemClick(object sender, ItemClickEventArgs e)
        {
            string deputy = DeputySelectionForm.SelectDeputy();
            if (deputy != null && !deputy.Equals(qc.DeputyAddress))
            {
                qc.DeputyAddress = deputy;
                DoQuery();
            }
        }

        /// <summary>
        /// Maps shared command-bar IDs onto the local buttons through PerformClick, so ribbon
        /// commands get the same confirmations. IDs that are not listed are ignored.
        /// </summary>
        public void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
        {
            switch (e.CommandId)
            {
                case CommandBarItemId.CMD_SPAM_SHOW:
                    barButtonItemViewMail.PerformClick();
                    break;
                case CommandBarItemId.CMD_SPAM_DELIVER:
                    barButtonItemDeliver.PerformClick();
                    break;
                case CommandBarItemId.CMD_SPAM_DELIVER_WL_ADDRESS:
                    barButtonItemDeliverAndWhitelistAddress.PerformClick();
                    break;
                case CommandBarItemId.CMD_SPAM_DELIVER_WL_DOMAIN:
                    barButtonItemDeliverAndWhitelistDomain.PerformClick();
                    break;
                case CommandBarItemId.CMD_SPAM_DELETE:
                    barButtonItemDelete.PerformClick();
                    break;
                case CommandBarItemId.CMD_SEL_DEPUTY:
                    barButtonItemSelectDeputy.PerformClick();
                    break;
            }
        }
    }
}
