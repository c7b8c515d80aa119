/*
 * Shows the mail queue for the current user and deputies in a grid and lets the user view,
 * deliver, deliver-and-whitelist or delete the selected entries. DoQuery asks the server client
 * for the queue on a background task and marshals the result back to the UI thread, where
 * UpdateDataSource filters it by the Spam and Ciss toggle buttons before binding it to the grid.
 * QueryResult holds the last unfiltered response, so toggling those buttons refilters locally
 * without a new request. Deliver and delete requests run in the background and end with a fresh
 * DoQuery. OnActivated and OnDeactivated subscribe and unsubscribe the ribbon and mail viewer
 * handlers in matching pairs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using CalroRia.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CalroRia.MailViewer;
using Serilog;

namespace CalroRia.Views
{
	public partial class SpamQueueView : BaseView
	{
		/// <summary>
		/// Logger tagged with this view's type so its debug entries can be told apart from those of
		/// other views.
		/// </summary>
		private readonly ILogger Log = global::Serilog.Log.ForContext<SpamQueueView>();

		/// <summary>
		/// Gets and sets the QueryField.
		/// </summary>
		public QueryField QueryField { get; set; }

		/// <summary>
		/// Gets the QueryResult.
		/// </summary>
		public QueryMailQueueResponse QueryResult { get; private set; }

		public SpamQueueView()
		{
			Log.Debug("Create SpamQueueView");

			InitializeComponent();
		}

		private void SpamQueueView_Load(object sender, EventArgs e)
		{
			Log.Debug("SpamQueueView->Load");

			// Get settings
			Settings.RestoreGridLayout("SpamQueueView", gcQueue);
			// Runs before any data is bound, so with no selection every selection-dependent action
			// starts disabled.
			UpdateBarItems();
			// Setting Down here can raise the DownChanged handlers, which store the value and
			// refilter only when QueryResult exists; it is still null at load, so no refiltering
			// happens yet.
			barButtonShowSpamItems.Down = Settings.GetValue("SpamfinderShowSpamItems", true);
			barButtonShowCissItems.Down = Settings.GetValue("SpamfinderShowCissItems", true);
			barButtonItemAllFields.Down = true;

			// Parenting the panel to the grid lets it overlay the grid and be centered on it by
			// the Resize handler.
			loadingPanel.Parent = gcQueue;

			// Set last so that OnActivated, which checks this flag, does nothing until the
			// controls and settings above are ready.
			IsLoaded = true;
		}

		private void UpdateDataSource(List<MailQueueItem> rows)
		{
			// The server response holds all queue types; this narrows them by the toggles. For
			// example, with only the Spam button down, a response of three Spam rows and two Ciss
			// rows binds three rows and the status shows a count of 3.
			List<MailQueueItem> filteredRows = null;

			if (rows != null)
			{
				if (barButtonShowSpamItems.Down && barButtonShowCissItems.Down)
				{
					filteredRows = rows.Where(x => (x.QueueType == QueueType.Spam || x.QueueType == QueueType.Ciss)).ToList();
				}
				else if (barButtonShowSpamItems.Down)
				{
					filteredRows = rows.Where(x => (x.QueueType == QueueType.Spam)).ToList();
				}
				else if (barButtonShowCissItems.Down)
				{
					filteredRows = rows.Where(x => (x.QueueType == QueueType.Ciss)).ToList();
				}
				else
				{
					filteredRows = new List<MailQueueItem>();
				}
			}
			else
			{
				// A null response binds an empty list rather than null, so the status count and
				// later checks always see a list.
				filteredRows = new List<MailQueueItem>();
			}

			gcQueue.DataSource = filteredRows;
			barStaticItemStatus.Caption = I18n.GetTextFormat("_0Items", filteredRows.Count);
			UpdateBarItems();
		}

		private MailQueueItem GetFirstSelectedItem()
		{
			MailQueueItem item = null;

			if (gridView.SelectedRowsCount > 0)
			{
				// Uses the first handle in the selection order, not the focused row.
				int hnd = gridView.GetSelectedRows()[0];
				item = (MailQueueItem)gridView.GetRow(hnd);
			}

			return item;
		}

		/// <summary>
		/// Returns an array of recipient ids.
		/// </summary>
		/// <returns>Array of selected recipient ids.</returns>
		private string[] GetSelectedRecipientIDs()
		{
			List<string> recipientIDs = new List<string>();

			int[] selectedRows = gridView.GetSelectedRows();
			foreach (int rowHandle in selectedRows)
			{
				MailQueueItem item = (MailQueueItem)gridView.GetRow(rowHandle);

				// Each selected row gives its RecipientId, so two selected rows with ids 12 and 15
				// yield the strings "12" and "15".
				recipientIDs.Add(item.RecipientId.ToString());
			}

			return recipientIDs.ToArray();
		}

		public override void OnActivated()
		{
			if (IsLoaded == false)
			{
				return;
			}

			Log.Debug("SpamQueueView->OnActivated");

			base.OnActivated();

			// Paired with the unsubscribe in OnDeactivated so the handler is not attached more
			// than once across activations.
			MailViewerForm.BarButtonItemClicked += HandleMailViewerBarButtonItemClicked;

			// Enable and address group of the ribbon.
			var cb = CommandBarController.Instance.CommandBar;
			cb.HideAllRibbonGroups();
			cb.RibbonGroupSetVisible(2, true);
			CommandBarController.Instance.ComandBarItemClick += OnCommandBarItemClick;

			// Only the first activation with no bound data queries automatically; later
			// activations keep the current grid until the user searches or refreshes.
			if (gcQueue.DataSource == null)
			{
				DoQuery();
			}
		}

		public override void OnDeactivated()
		{
			Log.Debug("SpamQueueView->OnDeactivated");

			CommandBarController.Instance.ComandBarItemClick -= OnCommandBarItemClick;
			MailViewerForm.BarButtonItemClicked -= HandleMailViewerBarButtonItemClicked;

			// Stores column layout under the same key RestoreGridLayout reads on load.
			Settings.SaveGridLayout("SpamQueueView", gcQueue);

			base.OnDeactivated();
		}

		public override void OnBusy()
		{
			barSubItemQueryType.Enabled = false;
			barButtonItemSearch.Enabled = false;
			ShowLoadingIndicator();
		}

		public override void OnIdle()
		{
			HideLoadingIndicator();
			barButtonItemSearch.Enabled = true;
			barSubItemQueryType.Enabled = true;
		}


		#region Private methods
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


		private QueryField GetQueryField()
		{
			// The query type buttons share GroupIndex 1, so at most one is down; its Tag, set to 0
			// to 3 in the designer, is cast straight to QueryField.
			foreach (BarCustomContainerItemLink link in barSubItemQueryType.ItemLinks)
			{
				BarButtonItem item = (BarButtonItem)link.Item;

				if (item.Down == true)
				{
					return (QueryField)item.Tag;
				}
			}
			// Falls back when no button in the group is down.
			return QueryField.Default;
		}

		private void SetQueryField(QueryField queryField)
		{
			foreach (BarCustomContainerItemLink link in barSubItemQueryType.ItemLinks)
			{
				BarButtonItem item = (BarButtonItem)link.Item;
				// Selects the first button whose Tag matches; an unmatched value leaves every
				// button unchanged.
				if ((QueryField)item.Tag == queryField)
				{
					item.Down = true;
					return;
				}
			}
		}


		private QueueType GetQueueType()
		{
			// Maps the two toggle buttons to a queue type; when neither is down it also returns
			// All.
			if ((barButtonShowSpamItems.Down == true) &&
				(barButtonShowCissItems.Down == true))
			{
				return QueueType.All;
			}

			if (barButtonShowSpamItems.Down == true)
			{
				return QueueType.Spam;
			}

			if (barButtonShowCissItems.Down == true)
			{
				return QueueType.Ciss;
			}

			return QueueType.All;
		}


		private void QueryType_DownChanged(object sender, ItemClickEventArgs e)
		{
			BarButtonItem item = (BarButtonItem)e.Item;

			if (item.Down == true)
			{
				// Shows the chosen query type as the sub menu caption; the button going up is
				// ignored so the caption always follows the one going down.
				barSubItemQueryType.Caption = item.Caption;
			}
		}

		private void DoQuery()
		{
			// Do busy?
			if (IsBusy)
			{
				return;
			}
			SetBusy(true);


			barButtonItemSearch.Enabled = false;
			ShowLoadingIndicator();

			// Query
			string queryString = barEditQuery.EditValue.ToString().Trim();
			QueryField = GetQueryField();

			// The continuation runs off the UI thread, so each branch uses Invoke before touching
			// controls or showing dialogs.
			Query(queryString).ContinueWith(t =>
			{
				// Fill grid with results.
				if (t.IsFaulted)
				{
					SetBusy(false);

					Invoke(new MethodInvoker(() =>
					{
						// Task faults wrap the thrown exception, so the inner exception carries
						// the readable message.
						AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, App.Instance.HostWindow);
						return;
					}));
				}
				else
				{
					Invoke(new MethodInvoker(() =>
					{
						// Reads QueryResult, which Query assigned before the task completed.
						UpdateDataSource(QueryResult.Data);
						SetBusy(false);
					}));
				}
			});
		}

		private async Task Query(string queryString)
		{
			await Query(queryString, this.QueryField, App.Instance.AddressStore.GetSelectedAddresses().ToList());
		}

		private async Task Query(string queryString, QueryField queryField, List<string> deputyAddresses)
		{		
			// The server is always asked for every queue type over SMTP; the Spam and Ciss split
			// happens later in UpdateDataSource.
			QueueType queueType = QueueType.All;
			TransportType transportType = TransportType.SMTP;

			// Awaited before the queue query so the address lookup finishes first; its result is
			// not used here.
			await App.Instance.Client.GetUserAddressesAsync();

			QueryResult = await App.Instance.Client.QueryMailQueueAsync(queueType, transportType, queryField, queryString, deputyAddresses);
		}

		/// <summary>
		/// Set text to columns.
		/// </summary>
		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e == null) return;

			// Size
			if (e.Column == gridColumnSize)
			{
				// Size values are cast to long and shown through FormatBytes, while the column
				// still sorts by the raw value.
				e.DisplayText = Utils.FormatBytes((long)e.Value);
			}
		}

		/// <summary>
		/// Returns the items bitmap.
		/// </summary>
		private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData && e.Column == gridColumnImage)
			{
				// Images are picked by queue type using the collection order set in the designer,
				// index 0 for Spam and index 1 for Ciss.
				MailQueueItem item = e.Row as MailQueueItem;

				switch (item.QueueType)
				{
					case QueueType.Ciss:
						e.Value = images.Images[1];
						break;

					case QueueType.Spam:
						e.Value = images.Images[0];
						break;

					default:
						// Leave blank.
						break;
				}
			}
		}


		private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
		{
			DoQuery();
		}

		private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
		{
			// Copies the typed text into the bar item on each change, so DoQuery reads the current
			// text even when Enter is pressed before the editor commits its value.
			barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
		}

		private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
		{
			// Key value 13 is Enter, which starts a search from the query box.
			if (e.KeyValue == 13)
			{
				DoQuery();
				e.Handled = true;
			}
		}

		private void UpdateBarItems()
		{
			// Only one mail can be shown for preview.
			barButtonItemViewMail.Enabled = (gridView.SelectedRowsCount == 1) && (App.Instance.GroupPolicy.SpamfinderRules.DisablePreview == false);

			// Multiple emails can be deleted.
			barSubItemDeliver.Enabled = (gridView.SelectedRowsCount > 0);
			// Whitelist actions need a selection and are each blocked separately by their own
			// group policy flag.
			barButtonItemDeliverAndWhitelistAddress.Enabled = (gridView.SelectedRowsCount > 0) && (App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableAWL == false);
			barButtonItemDeliverAndWhitelistDomain.Enabled = (gridView.SelectedRowsCount > 0) && (App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableDWL == false);
			barButtonItemDelete.Enabled = (gridView.SelectedRowsCount > 0) && (App.Instance.GroupPolicy.SpamfinderRules.DisableDeletingMessages == false);

			var cb = CommandBarController.Instance.CommandBar;
			// Mirrors each local enabled state into the ribbon so both stay in step.
			cb.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_SHOW, barButtonItemViewMail.Enabled);
			cb.SetBarItemEnabled(CommandBarItemId.SUB_SPAM_DELIVER, barSubItemDeliver.Enabled);
			cb.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_DELIVER_WL_ADDRESS, barButtonItemDeliverAndWhitelistAddress.Enabled);
			cb.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_DELIVER_WL_DOMAIN, barButtonItemDeliverAndWhitelistDomain.Enabled);
			cb.SetBarItemEnabled(CommandBarItemId.CMD_SPAM_DELETE, barButtonItemDelete.Enabled);
		}


		private void gridView_MouseUp(object sender, MouseEventArgs e)
		{
			// Get hit item.
			Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
			// Clicks on headers, empty space or other grid parts are ignored, so the context menu
			// only opens over a row.
			if (gridView.CalcHitInfo(pt).HitTest != GridHitTest.Row)
			{
				return;
			}

			if (e.Button == MouseButtons.Right)
			{
				popupMenu.ShowPopup(Control.MousePosition);
			}
		}

		private void gridView_DoubleClick(object sender, EventArgs e)
		{
			// Get hit item.
			Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
			if (gridView.CalcHitInfo(pt).HitTest != GridHitTest.Row)
			{
				return;
			}

			// Double-clicking a row routes through the view button so its enabled state and
			// handler apply.
			barButtonItemViewMail.PerformClick();
		}

		private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			UpdateBarItems();
		}

		private void gridView_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter key to view the mail
			if (e.KeyValue == 13)
			{
				barButtonItemViewMail.PerformClick();
				e.Handled = true;
			}
			// F5 to update
			else if (e.KeyCode == Keys.F5)
			{
				DoQuery();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Shows the selected mail.
		/// </summary>
		private void barButtonItemViewMail_ItemClick(object sender, ItemClickEventArgs e)
		{
			ShowFocusedMail();
		}

		/// <summary>
		/// Show the mail focused in the grid in a mail view window.
		/// </summary>
		private void ShowFocusedMail()
		{
			// Checked again here because this method can be reached from the mail viewer's
			// previous and next buttons as well as from the view button.
			if (App.Instance.GroupPolicy.SpamfinderRules.DisablePreview)
			{
				AlvarioMessageBox.ShowInformation(I18n.GetText("MessagePreviewWasDisabledByTheAdministrator"), App.Instance.HostWindow);
				return;
			}

			// Uses the focused row, which can differ from the first selected row in a multi-row
			// selection.
			MailQueueItem item = gridView.GetFocusedRow() as MailQueueItem;
			if (item == null)
			{
				return;
			}

			SpamMailController mc = new SpamMailController();
			MailViewerForm.ShowMessage(mc.GetMessage(item), false);
		}

		private bool FocusPrevItem()
		{
			// Returns false at the first row, where focus cannot move back.
			if (gridView.IsFirstRow == false)
			{
				gridView.MovePrev();
				ShowFocusedMail();
				return true;
			}
			return false;
		}

		private bool FocusNextItem()
		{
			if (gridView.IsLastVisibleRow == false)
			{
				gridView.MoveNext();
				ShowFocusedMail();
				return true;
			}
			return false;
		}

		private void MailView_PreviousMail(object sender, EventArgs e)
		{
			MailView view = sender as MailView;
			// Moves focus and loads the newly focused item into the open view's controller instead
			// of opening a new window.
			gridView.MovePrev();
			MailQueueItem item = gridView.GetFocusedRow() as MailQueueItem;
			(view.MailController as SpamMailController).LoadMail(item);
		}

		private void MailView_NextMail(object sender, EventArgs e)
		{
			MailView view = sender as MailView;
			gridView.MoveNext();
			MailQueueItem item = gridView.GetFocusedRow() as MailQueueItem;
			(view.MailController as SpamMailController).LoadMail(item);
		}

		private void barButtonItemDeliver_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToDeliverTheSelectedItems"), false, App.Instance.HostWindow) == DialogResult.Yes)
			{	
				DeliverSelectedMails();
			}
		}

		private async void barButtonItemDeliverAndWhitelistAddress_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToDeliverTheSelectedItems"), false, App.Instance.HostWindow) == DialogResult.Yes)
			{
				// Rows are captured before delivery because DeliverSelectedMails ends with a new
				// query that replaces the grid's rows.
				int[] selectedRows = gridView.GetSelectedRows();
				List<MailQueueItem> items = selectedRows.Select(rowHandle => (MailQueueItem)gridView.GetRow(rowHandle)).ToList();

				// Deliver then add sender to whitelist
				DeliverSelectedMails();
				
				try
				{
					// Entries are added one at a time; the first failure stops the loop and later
					// senders are not added.
					foreach (MailQueueItem item in items)
					{
						string senderAddress = item.Sender;
						await AddAddressToWhiteList(senderAddress);
					}
				}
				catch (Exception ex)
				{
					AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
				}
			}
		}

		private async void barButtonItemDeliverAndWhitelistDomain_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToDeliverTheSelectedItems"), false, App.Instance.HostWindow) == DialogResult.Yes)
			{
				int[] selectedRows = gridView.GetSelectedRows();
				List<MailQueueItem> items = selectedRows.Select(rowHandle => (MailQueueItem)gridView.GetRow(rowHandle)).ToList();

				// Deliver then add sender domain to whitelist
				DeliverSelectedMails();
				
				try
				{
					foreach (MailQueueItem item in items)
					{
						// Builds an EmailAddress from the sender string to take its domain, so
						// senders sharing a domain add one entry each.
						EmailAddress email = new EmailAddress(item.Sender);
						await AddDomainToWhiteList(email.Domain);
					}
				}
				catch (Exception ex)
				{
					AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
				}
			}
		}

		private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToDeleteTheSelectedItems"), false, App.Instance.HostWindow) == DialogResult.Yes)
			{
				DeleteSelectedMails();
			}
		}

		private void DeliverSelectedMails()
		{
			// Recipient ids are sent as one comma-joined string, so ids 12 and 15 become "12,15".
			string ids = string.Join(",", GetSelectedRecipientIDs());

			App.Instance.Client.DeliverMessageForRecipientAsync(ids).ContinueWith(t =>
			{
				if (t.IsFaulted)
				{
					Invoke(new MethodInvoker(() => AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, App.Instance.HostWindow)));
					return;
				}

				Invoke(new MethodInvoker(() =>
				{
					// A successful delivery requeries so the delivered entries disappear from the
					// grid.
					DoQuery();
				}));
			});
		}

		private void DeleteSelectedMails()
		{
			string ids = string.Join(",", GetSelectedRecipientIDs());

			App.Instance.Client.DeleteRecipientFromMessageAsync(ids).ContinueWith(t =>
			{
				if (t.IsFaulted)
				{
					Invoke(new MethodInvoker(() => AlvarioMessageBox.ShowError(t.Exception.InnerException.Message, App.Instance.HostWindow)));
					return;
				}

				Invoke(new MethodInvoker(() =>
				{
					// Runs on the UI thread through Invoke, as DoQuery reads and changes controls.
					DoQuery();
				}));
			});
		}

		private void barButtonItemSelectDeputy_ItemClick(object sender, ItemClickEventArgs e)
		{
			string[] deputies = DeputySelectionForm.SelectDeputies();

			// A cancelled or empty selection keeps the previously stored deputy addresses, yet the
			// query still runs.
			if (deputies != null && deputies.Length > 0)
			{
				App.Instance.AddressStore.SetSelectedAddresses(deputies);
			}

			DoQuery();
		}

		private async Task AddAddressToWhiteList(string address)
		{
			// Add whitelist entry for sender address
			AddressListEntry entry = new AddressListEntry
			{
				Id = -1, // add
				SenderAddress = address,
				ValidTo = DateTime.ParseExact("2099-12-31 23:59:59", "yyyy-MM-dd HH:mm:ss", null),
				Action = 0,
				UserId = App.Instance.UserId,
				Description = ""
			};

			await App.Instance.Client.AddAddressListEntryAsync(entry, false);
		}

		private async Task AddDomainToWhiteList(string domain)
		{
			// Add whitelist entry for sender domain
			DomainListEntry entry = new DomainListEntry
			{
				Id = -1, // add
				SenderDomain = domain,
				ValidTo = DateTime.ParseExact("2099-12-31 23:59:59", "yyyy-MM-dd HH:mm:ss", null),
				Action = 0,
				UserId = App.Instance.UserId,
				Description = ""
			};

			await App.Instance.Client.AddDomainListEntryAsync(entry, false);
		}

		public void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
		{
			// Routes ribbon command ids to the matching local buttons, so both share the same
			// handlers and confirmations.
			switch (e.CommandId)
			{
				case 10201: barButtonItemViewMail.PerformClick(); break;
				case 10203: barButtonItemDeliver.PerformClick(); break;
				case 10204: barButtonItemDeliverAndWhitelistAddress.PerformClick(); break;
				case 10205: barButtonItemDeliverAndWhitelistDomain.PerformClick(); break;
				case 10206: barButtonItemDelete.PerformClick(); break;
				case 10207: barButtonItemSelectDeputy.PerformClick(); break;
			}
		}
		#endregion

		private void SpamQueueView_Resize(object sender, EventArgs e)
		{
			// Keeps the loading panel centered in the grid whenever the view is resized.
			loadingPanel.CenterOnParent();
		}


		private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			var menuType = e.MenuType;

			// See: https://documentation.devexpress.com/WindowsForms/DevExpress.XtraGrid.Views.Grid.GridColumnCollection.PopupMenuShowing.attr
			switch (menuType)
			{
				case DevExpress.XtraGrid.Views.Grid.GridMenuType.Column:
					var csmi = e.Menu as DevExpress.Utils.Menu.DXSubMenuItem;
					// Hides the remove-column item in column header menus, looked up by its
					// localized caption so it works in each UI language.
					csmi.Items[DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn)].Visible = false;
					break;

				default:
					break;
			}
		}

		private void HandleMailViewerBarButtonItemClicked(object sender, MailViewerBarButtonItemClickedEventArgs ea)
		{
			if (ea?.Item == null)
			{
				return;
			}

			// Items are recognized by name; previous and next move the grid focus and reopen the
			// mail, any other item only shows its name.
			switch (ea.Item.Name)
			{
				case "bbiPrevItem":
					FocusPrevItem();
					break;
				case "bbiNextItem":
					FocusNextItem();
					break;
				default:
					AlvarioMessageBox.ShowInformation(ea.Item.Name + " clicked.", new ActiveWin32Window());
					break;
			}
		}

		private void barButtonShowSpamItems_DownChanged(object sender, ItemClickEventArgs e)
		{
			Settings.SetValue("SpamfinderShowSpamItems", barButtonShowSpamItems.Down);

			// At least one of the buttons must be down.
			if (barButtonShowSpamItems.Down == false && barButtonShowCissItems.Down == false)
			{
				barButtonShowCissItems.Down = true; // show ciss
				return;
			}

			// Filter for visibility
			if (QueryResult != null)
			{
				UpdateDataSource(QueryResult.Data);
			}
		}

		private void barButtonShowCissItems_DownChanged(object sender, ItemClickEventArgs e)
		{
			Settings.SetValue("SpamfinderShowCissItems", barButtonShowCissItems.Down);

			// At least one of the buttons must be down.
			if (barButtonShowSpamItems.Down == false && barButtonShowCissItems.Down == false)
			{
				barButtonShowSpamItems.Down = true; // show spam
				return;
			}

			// Filter for visibility
			if (QueryResult != null)
			{
				UpdateDataSource(QueryResult.Data);
			}
		}
	}
}
