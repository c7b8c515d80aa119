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
    /// Lets the user pick one of the audit sessions the appliance offers.
    /// </summary>
    public class AuditSessionSectionForm : XtraForm
    {
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumnTitle;
        private GridColumn gridColumnDescription;
        private GridColumn gridColumnValidFrom;
        private GridColumn gridColumnValidTo;
        private PanelControl panelControl1;
        private SimpleButton okBtn;
        private SimpleButton cancelBtn;

        public AuditSessionSectionForm()
        {
            InitializeComponent();
            okBtn.Enabled = false;
        }

        public TRoArchiveAuditSession SelectedSession
        {
            get { return gridView.GetFocusedRow() as TRoArchiveAuditSession; }
        }

        /// <summary>
        /// Returns the chosen audit session, or null when the dialog is cancelled.
        /// </summary>
        public static TRoArchiveAuditSession SelectAudit()
        {
            using (AuditSessionSectionForm form = new AuditSessionSectionForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.SelectedSession;
                }
            }
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ClientController.Instance.Client.MailDepotServiceAsync.GetAuditSessionList((TRoArchiveAuditSession[] sessions) =>
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() =>
                {
                    gridControl.DataSource = sessions;
                    okBtn.Enabled = SelectedSession != null;
                }));
            });
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            okBtn.Enabled = SelectedSession != null;
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (okBtn.Enabled) okBtn.PerformClick();
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridColumnTitle = new GridColumn();
            gridColumnDescription = new GridColumn();
            gridColumnValidFrom = new GridColumn();
            gridColumnValidTo = new GridColumn();
            panelControl1 = new PanelControl();
            okBtn = new SimpleButton();
            cancelBtn = new SimpleButton();
            SuspendLayout();

            gridColumnTitle.Caption = "Title";
            gridColumnTitle.FieldName = "Title";
            gridColumnTitle.Width = 150;
            gridColumnTitle.VisibleIndex = 0;
            gridColumnDescription.Caption = "Description";
            gridColumnDescription.FieldName = "Description";
            gridColumnDescription.Width = 200;
            gridColumnDescription.VisibleIndex = 1;
            gridColumnValidFrom.Caption = "Valid from";
            gridColumnValidFrom.FieldName = "ValidFrom";
            gridColumnValidFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnValidFrom.DisplayFormat.FormatString = "d";
            gridColumnValidFrom.Width = 90;
            gridColumnValidFrom.VisibleIndex = 2;
            gridColumnValidTo.Caption = "Valid to";
            gridColumnValidTo.FieldName = "ValidTo";
            gridColumnValidTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnValidTo.DisplayFormat.FormatString = "d";
            gridColumnValidTo.Width = 90;
            gridColumnValidTo.VisibleIndex = 3;

            gridView.Columns.AddRange(new GridColumn[] { gridColumnTitle, gridColumnDescription, gridColumnValidFrom, gridColumnValidTo });
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.DoubleClick += gridView_DoubleClick;
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = "gridControl";

            okBtn.Text = MultiLang.ml.ml_string(33, "Start audit");
            okBtn.DialogResult = DialogResult.OK;
            okBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            okBtn.Location = new Point(396, 8);
            okBtn.Size = new Size(95, 23);
            okBtn.Name = "okBtn";
            cancelBtn.Text = "Cancel";
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelBtn.Location = new Point(497, 8);
            cancelBtn.Size = new Size(75, 23);
            cancelBtn.Name = "cancelBtn";
            panelControl1.Size = new Size(580, 40);
            panelControl1.Controls.Add(okBtn);
            panelControl1.Controls.Add(cancelBtn);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";

            AcceptButton = okBtn;
            CancelButton = cancelBtn;
            ClientSize = new Size(580, 300);
            Controls.Add(gridControl);
            Controls.Add(panelControl1);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = MultiLang.ml.ml_string(33, "Start audit");
            Name = "AuditSessionSectionForm";
            ResumeLayout(false);
        }
    }
}
