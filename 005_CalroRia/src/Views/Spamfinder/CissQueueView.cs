/*
 * Shows the queued messages of one search in a grid and lets the user preview, deliver (optionally
 * whitelisting the sender's address or domain) or delete the selected ones. Searches run through
 * the controller created in CissQueueView_Load: DoQuery disables the search button as a re-entry
 * guard, shows the loading panel and passes a callback that marshals the rows back onto the UI
 * thread, where UpdateDataSource binds them and re-enables the button. Deliver and delete send the
 * selected recipient IDs to the controller's store and re-run DoQuery when done. Action buttons
 * are enabled from selection count and group policy, and that state is mirrored onto the shared
 * command bar, whose clicks are routed back to these buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Solterix.Api;
using Solterix.Api.Controller;
using Solterix.Api.Legacy;
using Solterix.Api.Model.Entity;
using Solterix.Api.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using CalroRia.Common;


namespace CalroRia.Views.Spamfinder
{
   public partial class CissQueueView : Base.BaseView
   {
      /// <summary>
      /// Created in CissQueueView_Load; every query, deliver and delete goes through it, so the
      /// view must be loaded before any of them run.
      /// </summary>
      CissQueueController qc;


      public CissQueueView()
      {
         InitializeComponent();
      }

      private void CissQueueView_Load(object sender, EventArgs e)
      {
         // Subscribed for the life of the view; Dispose removes it so the singleton stops calling
         // into a disposed view.
         CommandBarController.Instance.ComandBarItemClick += OnCommandBarItemClick;

         // Same key as SaveGridLayout in OnDeactivated, so column layout survives switching views.
         global::CalroRia.Settings.RestoreGridLayout("CissQueueView", gcQueue);

         qc = new CissQueueController();
         UpdateBarItems();

         // Reparented into the grid so the panel is shown over the queue list.
         loadingPanel.Parent = gcQueue;
      }

      private void UpdateDataSource(TRoCissQueueItem[] rows)
      {
         // A null result clears the grid but leaves the previous item count in the status bar.
         gcQueue.DataSource = rows;

         // For example 42 rows give the caption "42 items".
         if (rows != null)
            barStaticItemStatus.Caption = String.Format(MultiLang.ml.ml_string(120, "{0} items"), rows.Length);

         // Rebinding changes the selection, so the button states are recomputed.
         UpdateBarItems();
      }

      /// <summary>
      /// Returns the row of the first handle in GetSelectedRows, or null when nothing is selected.
      /// </summary>
      TRoCissQueueItem GetFirstSelectedItem()
      {
         TRoCissQueueItem item = null;

         if (gridView.SelectedRowsCount > 0)
         {
            int rowHandle = gridView.GetSelectedRows()[0];
            item = (TRoCissQueueItem)gridView.GetRow(rowHandle);
         }

         return item;
      }

      /// <summary>
      /// One RecipientID per selected row, in GetSelectedRows order; an empty array when nothing is
      /// selected.
      /// </summary>
      string[] GetselectedRecipientIDs()
      {
         List<string> rows = new List<string>();

         foreach (int rowHandle in gridView.GetSelectedRows())
         {
            TRoCissQueueItem item = (TRoCissQueueItem)gridView.GetRow(rowHandle);
            rows.Add(item.RecipientID);
         }

         return rows.ToArray();
      }

      public override void OnActivated()
      {
         base.OnActivated();

         // Paired with the removal in OnDeactivated so only the active view reacts to client
         // errors.
         ClientController.Instance.OnException += ClientErrorHandler;

         // Hides every ribbon group and then shows only group 3.
         CommandBarController.Instance.CommandBar.HideAllRibbonGroups();
         CommandBarController.Instance.CommandBar.RibbonGroupSetVisible(3, true);

         // Queries only on first activation; later activations keep the previous result until a
         // refresh.
         if (gcQueue.DataSource == null)
            DoQuery();
      }

      public override void OnDeactivated()
      {
         ClientController.Instance.OnException -= ClientErrorHandler;

         global::CalroRia.Settings.SaveGridLayout("CissQueueView", gcQueue);

         base.OnDeactivated();
      }

      private void ClientErrorHandler(object sender, ExceptionEventArgs e)
      {
         // Releases the DoQuery guard after a client error, so a failed query does not leave the
         // search button disabled and block every later search.
         HideLoadingIndicator();
         barButtonItemSearch.Enabled = true;
      }

      private void ShowLoadingIndicator()
      {
         // The query callback can run off the UI thread, so the call is marshalled with Invoke
         // when needed.
         if (loadingPanel.InvokeRequired)
         {
            loadingPanel.Invoke(new Action(loadingPanel.Show));
         }
         else
         {
            loadingPanel.Show();
         }
      }

      private void HideLoadingIndicator()
      {
         if (loadingPanel.InvokeRequired)
         {
            loadingPanel.Invoke(new Action(loadingPanel.Hide));
         }
         else
         {
            loadingPanel.Hide();
         }
      }

      /// <summary>
      /// Returns the Tag of the pressed check button (1 for sender, 2 for recipient from the
      /// designer), falling back to 1 when none is down.
      /// </summary>
      int GetQueryTypeIndex()
      {
         foreach (BarItemLink link in barSubItemQueryType.ItemLinks)
         {
            BarButtonItem button = (BarButtonItem)link.Item;
            if (button.Down)
               return (int)button.Tag;
         }
         return 1;
      }

      /// <summary>
      /// Pressing the matching button releases the other one, since both share GroupIndex 1.
      /// </summary>
      void SetQueryTypeIndex(int index)
      {
         foreach (BarItemLink link in barSubItemQueryType.ItemLinks)
         {
            BarButtonItem button = (BarButtonItem)link.Item;
            if ((int)button.Tag == index)
            {
               button.Down = true;
               break;
            }
         }
      }

      /// <summary>
      /// Fires for both the button going down and the one going up; only the pressed one sets the
      /// submenu caption.
      /// </summary>
      private void QueryType_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         BarButtonItem button = (BarButtonItem)e.Item;
         if (button.Down)
         {
            barSubItemQueryType.Caption = button.Caption;
         }
      }

      private void DoQuery()
      {
         // A disabled search button means a query is still running, so overlapping requests,
         // including refreshes after deliver or delete, are dropped.
         if (!barButtonItemSearch.Enabled)
            return;

         barButtonItemSearch.Enabled = false;

         ShowLoadingIndicator();

         // EditValue starts as an empty string, so an untouched box sends an empty, trimmed key.
         string key = barEditQuery.EditValue.ToString().Trim();
         qc.QueryType = GetQueryTypeIndex();

         qc.Query(key, delegate (object s, EventArgs ea)
         {
            // The callback may arrive on another thread, so binding and re-enabling are marshalled
            // to the grid's thread.
            gcQueue.Invoke(new Action<TRoCissQueueItem[]>(UpdateDataSource), new object[] { qc.Store.QueryResult.Rows });
            gcQueue.Invoke(new Action(() => barButtonItemSearch.Enabled = true));
            HideLoadingIndicator();
         });
      }

      private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
      {
         if (e == null)
            return;

         // Size values are cast to long before formatting, so the bound Size field must hold a
         // long.
         if (e.Column == gridColumnSize)
            e.DisplayText = Utils.FormatBytes((long)e.Value);
      }

      private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
      {
         // The image column is unbound; every row gets the first image of the collection.
         if (e.IsGetData && e.Column == gridColumnImage)
         {
            e.Value = images.Images[0];
         }
      }

      private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
      {
         DoQuery();
      }

      private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
      {
         // Copies the editor text into the bar item on each change, so DoQuery reads what was
         // typed even before the editor commits its value, for example when Enter is pressed.
         barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
      }

      private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
      {
         // Enter runs the search and is marked handled so the editor does not process it further.
         if (e.KeyValue == 13)
         {
            DoQuery();
            e.Handled = true;
         }
      }

      private void UpdateBarItems()
      {
         // Preview needs exactly one selected row; for example three selected rows disable preview
         // but keep deliver and delete enabled.
         barButtonItemViewMail.Enabled = gridView.SelectedRowsCount == 1 &&
            !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisablePreview;

         barSubItemDeliver.Enabled = gridView.SelectedRowsCount > 0;

         barButtonItemDeliverAndWhitelistAddress.Enabled = gridView.SelectedRowsCount > 0 &&
            !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableAWL;

         barButtonItemDeliverAndWhitelistDomain.Enabled = gridView.SelectedRowsCount > 0 &&
            !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableDWL;

         barButtonItemDelete.Enabled = gridView.SelectedRowsCount > 0 &&
            !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableDeletingMessages;

         // The ribbon copies of the commands follow the local buttons' state.
         ICommandBar bar = CommandBarController.Instance.CommandBar;
         bar.SetBarItemEnabled(CommandBarItemId.CMD_CISS_SHOW, this.barButtonItemViewMail.Enabled);
         bar.SetBarItemEnabled(CommandBarItemId.SUB_CISS_DELIVER, this.barSubItemDeliver.Enabled);
         bar.SetBarItemEnabled(CommandBarItemId.CMD_CISS_DELIVER_WL_ADDRESS, this.barButtonItemDeliverAndWhitelistAddress.Enabled);
         bar.SetBarItemEnabled(CommandBarItemId.CMD_CISS_DELIVER_WL_DOMAIN, this.barButtonItemDeliverAndWhitelistDomain.Enabled);
         bar.SetBarItemEnabled(CommandBarItemId.CMD_CISS_DELETE, this.barButtonItemDelete.Enabled);
      }

      private void gridView_MouseUp(object sender, MouseEventArgs e)
      {
         Point p = gridView.GridControl.PointToClient(Control.MousePosition);
         // Ignores clicks on headers or empty grid area so the context menu only appears over a
         // row.
         if (gridView.CalcHitInfo(p).HitTest != GridHitTest.RowCell)
            return;

         if (e.Button == MouseButtons.Right)
         {
            popupMenu.ShowPopup(Control.MousePosition);
         }
      }

      private void gridView_DoubleClick(object sender, EventArgs e)
      {
         Point p = gridView.GridControl.PointToClient(Control.MousePosition);
         if (gridView.CalcHitInfo(p).HitTest != GridHitTest.RowCell)
            return;

         // PerformClick runs the same handler as the toolbar and menu button.
         barButtonItemViewMail.PerformClick();
      }

      private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
      {
         UpdateBarItems();
      }

      private void gridView_KeyDown(object sender, KeyEventArgs e)
      {
         // Enter opens the preview of the focused row; F5 re-runs the search.
         if (e.KeyValue == 13)
         {
            barButtonItemViewMail.PerformClick();
            e.Handled = true;
         }
         else if (e.KeyCode == Keys.F5)
         {
            DoQuery();
            e.Handled = true;
         }
      }

      private void barButtonItemViewMail_ItemClick(object sender, ItemClickEventArgs e)
      {
         ShowFocusedMail();
      }

      private void ShowFocusedMail()
      {
         // The policy is checked again when opening, showing a message instead of a preview.
         if (ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisablePreview)
         {
            Utils.ShowInfo(MultiLang.ml.ml_string(281, "Message preview was disabled by the administrator."));
            return;
         }

         // Uses the focused row, not the selection, so with several rows selected the focused one
         // is shown.
         TRoCissQueueItem item = (TRoCissQueueItem)gridView.GetFocusedRow();
         if (item == null)
            return;

         // Modal dialog; the using block disposes the form once it is closed.
         using (MailForm form = new MailForm())
         {
            SpamMailController c = new SpamMailController();
            form.MailView.MailController = c;

            // The dialog's previous and next buttons move the grid focus and reload the same
            // controller.
            form.MailView.PreviousMail += MailView_PreviousMail;
            form.MailView.NextMail += MailView_NextMail;

            c.LoadMail(item);

            form.ShowDialog();
        }
      }

      private void MailView_PreviousMail(object sender, EventArgs e)
      {
         MailView view = sender as MailView;

         // Moves the grid's focus first, then loads whatever row is focused afterwards.
         gridView.MovePrev();
         TRoCissQueueItem item = (TRoCissQueueItem)gridView.GetFocusedRow();

         SpamMailController c = view.MailController as SpamMailController;
         c.LoadMail(item);
      }

      private void MailView_NextMail(object sender, EventArgs e)
      {
         MailView view = sender as MailView;

         gridView.MoveNext();
         TRoCissQueueItem item = (TRoCissQueueItem)gridView.GetFocusedRow();

         SpamMailController c = view.MailController as SpamMailController;
         c.LoadMail(item);
      }

      private void barButtonItemDeliver_ItemClick(object sender, ItemClickEventArgs e)
      {
         // Button2 makes No the default, so pressing Enter in the dialog declines.
         if (XtraMessageBox.Show(MultiLang.ml.ml_string(103, "Do you want to deliver the selected items?"),
             MultiLang.ml.ml_string(104, "Confirm"),
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
         {
            DeliverSelectedMails();
         }
      }

      private void barButtonItemDeliverAndWhitelistAddress_ItemClick(object sender, ItemClickEventArgs e)
      {
         if (XtraMessageBox.Show(MultiLang.ml.ml_string(103, "Do you want to deliver the selected items?"),
             MultiLang.ml.ml_string(104, "Confirm"),
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
         {
            DeliverSelectedMails();

            // Whitelists the sender of each row still selected after the delivery request has been
            // sent.
            foreach (int rowHandle in gridView.GetSelectedRows())
            {
               TRoCissQueueItem item = (TRoCissQueueItem)gridView.GetRow(rowHandle);
               Solterix.Api.Utils.Utils.AddAddressToWhiteList(item.Sender);
            }
         }
      }

      private void barButtonItemDeliverAndWhitelistDomain_ItemClick(object sender, ItemClickEventArgs e)
      {
         if (XtraMessageBox.Show(MultiLang.ml.ml_string(103, "Do you want to deliver the selected items?"),
             MultiLang.ml.ml_string(104, "Confirm"),
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
         {
            DeliverSelectedMails();

            foreach (int rowHandle in gridView.GetSelectedRows())
            {
               TRoCissQueueItem item = (TRoCissQueueItem)gridView.GetRow(rowHandle);
               // Only the domain part of the parsed sender address is whitelisted.
               EmailAddress addr = new EmailAddress(item.Sender);
               Solterix.Api.Utils.Utils.AddDomainToWhiteList(addr.Domain);
            }
         }
      }

      private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
      {
         if (XtraMessageBox.Show(MultiLang.ml.ml_string(105, "Do you want to delete the selected items?"),
             MultiLang.ml.ml_string(104, "Confirm"),
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
         {
            DeleteSelectedMails();
         }
      }

      void DeliverSelectedMails()
      {
         string[] recipientIDs = GetselectedRecipientIDs();
         qc.Store.DeliverMails(recipientIDs, delegate (object s, EventArgs ea)
         {
            // Refreshes on the UI thread once the store reports completion; the DoQuery guard
            // skips it if a search is still running.
            gcQueue.Invoke(new Action(DoQuery));
         });
      }

      void DeleteSelectedMails()
      {
         string[] recipientIDs = GetselectedRecipientIDs();
         qc.Store.DeleteMails(recipientIDs, delegate (object s, EventArgs ea)
         {
            gcQueue.Invoke(new Action(DoQuery));
         });
      }

      private void barButtonItemSelectDeputy_ItemClick(object sender, ItemClickEventArgs e)
      {
         // A null address means no deputy was chosen, and nothing changes.
         string address = DeputySelectionForm.SelectDeputy();
         if (address != null)
         {
            // Re-queries only when the address differs, storing it on the controller before the
            // new search.
            if (!address.Equals(qc.DeputyAddress))
            {
               qc.DeputyAddress = address;
               DoQuery();
            }
         }
      }

      public void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
      {
         // Routes ribbon commands to the local buttons so they use the same handlers and
         // confirmations; other command IDs are ignored.
         switch (e.CommandId)
         {
            case CommandBarItemId.CMD_CISS_SHOW:
               this.barButtonItemViewMail.PerformClick();
               break;
            case CommandBarItemId.CMD_CISS_DELIVER:
               this.barButtonItemDeliver.PerformClick();
               break;
            case CommandBarItemId.CMD_CISS_DELIVER_WL_ADDRESS:
               this.barButtonItemDeliverAndWhitelistAddress.PerformClick();
               break;
            case CommandBarItemId.CMD_CISS_DELIVER_WL_DOMAIN:
               this.barButtonItemDeliverAndWhitelistDomain.PerformClick();
               break;
            case CommandBarItemId.CMD_CISS_DELETE:
               this.barButtonItemDelete.PerformClick();
               break;
            case CommandBarItemId.CMD_CISS_SELECT_DEPUTY:
               this.barButtonItemSelectDeputy.PerformClick();
               break;
         }
      }


      #region IDispose
      protected override void Dispose(bool disposing)
      {
         // Removes the subscription added in CissQueueView_Load.
         if (disposing) CommandBarController.Instance.ComandBarItemClick -= OnCommandBarItemClick;
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion
   }
}
