using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using MultiLang;
using Solterix.Api;
using Solterix.Api.Controller;
using Solterix.Api.Legacy;
using CalroRia.Base;

namespace CalroRia
{
    /// <summary>
    /// Lists the user's outgoing queue: the mails the appliance still has to deliver, with the time
    /// and result of the last delivery attempt. Search text and query type (sender or recipient)
    /// are sent with the query, which returns the newest entries.
    /// </summary>
    public partial class OutgoingQueueView : CalroRia.Base.BaseView
    {
        private OutgoingQueueController qc;

        public OutgoingQueueView()
        {
            InitializeComponent();
        }

        private void OutgoingQueueView_Load(object sender, EventArgs e)
        {
            // Load grid layout from settings
            Settings.RestoreGridLayout("OutgoingQueueView", gcQueue);

            qc = new OutgoingQueueController();

            // The panel overlays the results rather than the toolbar.
            loadingPanel.Parent = gcQueue;
        }

        private void UpdateDataSource(TRoOutgoingQueueItem[] rows)
        {
            gcQueue.DataSource = rows;

            if (rows != null)
            {
                barStaticItemStatus.Caption = string.Format(ml.ml_string(120, "{0} items"), rows.Length);
            }
        }

        #region BaseView Members

        public override void OnActivated()
        {
            base.OnActivated();

            ClientController.Instance.OnException += ClientErrorHandler;

            // The outgoing queue has no ribbon commands.
            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();

            // Queried on the first activation; later activations keep the rows until the user
            // searches again.
            if (gcQueue.DataSource == null) DoQuery();
        }

        public override void OnDeactivated()
        {
            ClientController.Instance.OnException -= ClientErrorHandler;

            // Save grid layout to settings
            Settings.SaveGridLayout("OutgoingQueueView", gcQueue);

            base.OnDeactivated();
        }

        #endregion

        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            // A failed request never reaches the query callback, so the view is unlocked here.
            HideLoadingIndicator();
            gcQueue.Invoke(new System.Action(() => barButtonItemSearch.Enabled = true));
        }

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

        private int GetQueryTypeIndex()
        {
            foreach (BarItemLink link in barSubItemQueryType.ItemLinks)
            {
                BarButtonItem b = (BarButtonItem) link.Item;
                if (b.Down)
                {
                    // Tags are 1 for sender and 2 for recipient, as set in the designer.
                    return (int) b.Tag;
                }
            }
            return 1;
        }

        private void QueryType_DownChanged(object sender, ItemClickEventArgs e)
        {
            BarButtonItem b = (BarButtonItem) e.Item;
            if (b.Down)
            {
                barSubItemQueryType.Caption = b.Caption;
            }
        }

        private void DoQuery()
        {
            // The disabled search button marks a query in flight; further requests are dropped.
            if (!barButtonItemSearch.Enabled) return;

            barButtonItemSearch.Enabled = false;
            ShowLoadingIndicator();

            string search_string = (barEditQuery.EditValue ?? "").ToString().Trim();
            qc.QueryType = GetQueryTypeIndex();
            qc.Query(search_string, (s, ea) =>
            {
                // Grid has to be updated in main thread
                gcQueue.Invoke(new System.Action<TRoOutgoingQueueItem[]>(UpdateDataSource), new object[] {qc.Store.QueryResult.Rows});
                gcQueue.Invoke(new System.Action(() => barButtonItemSearch.Enabled = true));
                HideLoadingIndicator();
            });
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e == null) return;

            if (e.Column == gridColumnSize && e.Value is long)
            {
                e.DisplayText = Utils.FormatBytes((long) e.Value);
            }
        }

        private void barButtonItemSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoQuery();
        }

        private void repositoryItemTextEditQuery_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the editor text into the bar item, so Enter queries with what was typed.
            barManager.ActiveEditItemLink.EditValue = barManager.ActiveEditor.Text;
        }

        private void repositoryItemTextEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int) Keys.Return)
            {
                DoQuery();
                e.Handled = true;
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                DoQuery();
                e.Handled = true;
            }
        }
    }
}
