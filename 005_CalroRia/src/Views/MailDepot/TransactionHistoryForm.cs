using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Solterix.Api;
using Solterix.Api.Legacy;

namespace CalroRia.Views.MailDepot
{
    /// <summary>
    /// Shows the transaction log of one archived mail, as the appliance's compliance log returns it.
    /// </summary>
    public class TransactionHistoryForm : XtraForm
    {
        private readonly String transactionId;

        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumnTimeStamp;
        private GridColumn gridColumnProcess;
        private GridColumn gridColumnData;
        private PanelControl panelControl1;
        private SimpleButton closeBtn;

        public TransactionHistoryForm(String transactionId)
        {
            InitializeComponent();
            this.transactionId = transactionId;
        }

        public static void ShowHistory(String transactionId)
        {
            using (TransactionHistoryForm form = new TransactionHistoryForm(transactionId))
            {
                form.ShowDialog();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The reply arrives off the UI thread; the grid is bound on the form's thread.
            ClientController.Instance.Client.ComplianceLogServiceAsync.QueryTransactionLog(transactionId, (TRoCLogLog[] logList) =>
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() => gridControl.DataSource = logList));
            });
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridColumnTimeStamp = new GridColumn();
            gridColumnProcess = new GridColumn();
            gridColumnData = new GridColumn();
            panelControl1 = new PanelControl();
            closeBtn = new SimpleButton();
            SuspendLayout();

            gridColumnTimeStamp.Caption = MultiLang.ml.ml_string(17, "Date");
            gridColumnTimeStamp.FieldName = "TimeStamp";
            gridColumnTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnTimeStamp.DisplayFormat.FormatString = "G";
            gridColumnTimeStamp.Width = 130;
            gridColumnTimeStamp.VisibleIndex = 0;
            gridColumnProcess.Caption = "Process";
            gridColumnProcess.FieldName = "ProcessName";
            gridColumnProcess.Width = 120;
            gridColumnProcess.VisibleIndex = 1;
            gridColumnData.Caption = "Details";
            gridColumnData.FieldName = "Data";
            gridColumnData.Width = 380;
            gridColumnData.VisibleIndex = 2;

            gridView.Columns.AddRange(new GridColumn[] { gridColumnTimeStamp, gridColumnProcess, gridColumnData });
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = "gridControl";

            closeBtn.Text = MultiLang.ml.ml_string(62, "OK");
            closeBtn.DialogResult = DialogResult.Cancel;
            closeBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeBtn.Location = new Point(557, 8);
            closeBtn.Size = new Size(75, 23);
            closeBtn.Name = "closeBtn";
            panelControl1.Size = new Size(640, 40);
            panelControl1.Controls.Add(closeBtn);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";

            CancelButton = closeBtn;
            ClientSize = new Size(640, 360);
            Controls.Add(gridControl);
            Controls.Add(panelControl1);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = MultiLang.ml.ml_string(28, "Show History");
            Name = "TransactionHistoryForm";
            ResumeLayout(false);
        }
    }
}
