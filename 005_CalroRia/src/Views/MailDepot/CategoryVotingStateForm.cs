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
    /// Shows how each controller of a category has voted on a suggested mail.
    /// </summary>
    public class CategoryVotingStateForm : XtraForm
    {
        private readonly String categoryGuid;
        private readonly String transactionId;

        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumnController;
        private GridColumn gridColumnDate;
        private GridColumn gridColumnState;
        private PanelControl panelControl1;
        private SimpleButton closeBtn;

        public CategoryVotingStateForm(String categoryGuid, String transactionId)
        {
            InitializeComponent();
            this.categoryGuid = categoryGuid;
            this.transactionId = transactionId;
        }

        public static void ShowState(String categoryGuid, String transactionId)
        {
            using (CategoryVotingStateForm form = new CategoryVotingStateForm(categoryGuid, transactionId))
            {
                form.ShowDialog();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ClientController.Instance.Client.MailDepotServiceAsync.GetControllerVoteList(categoryGuid, transactionId, (TRoControllerVote[] voteList) =>
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() => gridControl.DataSource = voteList));
            });
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnController)
            {
                // A controller is named by its principal, or by its account id when it has none.
                TRoCategoryControllerAccount controller = e.Value as TRoCategoryControllerAccount;
                if (controller == null) return;
                if (controller.AccountType != null && !String.IsNullOrEmpty(controller.AccountType.PrincipalID))
                    e.DisplayText = controller.AccountType.PrincipalID;
                else
                    e.DisplayText = controller.AccountID.ToString();
            }
            else if (e.Column == gridColumnState && e.Value != null)
            {
                switch ((TRoCategoryIdState)Convert.ToInt32(e.Value))
                {
                    case TRoCategoryIdState.sets_Accepted:
                        e.DisplayText = "Accepted";
                        break;
                    case TRoCategoryIdState.sets_Rejected:
                        e.DisplayText = "Rejected";
                        break;
                    case TRoCategoryIdState.sets_Suggested:
                        e.DisplayText = MultiLang.ml.ml_string(272, "Suggested");
                        break;
                    case TRoCategoryIdState.sets_WaitingForVote:
                        e.DisplayText = MultiLang.ml.ml_string(273, "Awaiting votes");
                        break;
                    case TRoCategoryIdState.sets_Conflict:
                        e.DisplayText = MultiLang.ml.ml_string(274, "Conflict");
                        break;
                    default:
                        e.DisplayText = "n/a";
                        break;
                }
            }
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridColumnController = new GridColumn();
            gridColumnDate = new GridColumn();
            gridColumnState = new GridColumn();
            panelControl1 = new PanelControl();
            closeBtn = new SimpleButton();
            SuspendLayout();

            gridColumnController.Caption = "Controller";
            gridColumnController.FieldName = "Controller";
            gridColumnController.Width = 180;
            gridColumnController.VisibleIndex = 0;
            gridColumnDate.Caption = MultiLang.ml.ml_string(17, "Date");
            gridColumnDate.FieldName = "Date";
            gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDate.DisplayFormat.FormatString = "G";
            gridColumnDate.Width = 130;
            gridColumnDate.VisibleIndex = 1;
            gridColumnState.Caption = "Vote";
            gridColumnState.FieldName = "State";
            gridColumnState.Width = 110;
            gridColumnState.VisibleIndex = 2;

            gridView.Columns.AddRange(new GridColumn[] { gridColumnController, gridColumnDate, gridColumnState });
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = "gridControl";

            closeBtn.Text = MultiLang.ml.ml_string(62, "OK");
            closeBtn.DialogResult = DialogResult.Cancel;
            closeBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeBtn.Location = new Point(357, 8);
            closeBtn.Size = new Size(75, 23);
            closeBtn.Name = "closeBtn";
            panelControl1.Size = new Size(440, 40);
            panelControl1.Controls.Add(closeBtn);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";

            CancelButton = closeBtn;
            ClientSize = new Size(440, 260);
            Controls.Add(gridControl);
            Controls.Add(panelControl1);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = MultiLang.ml.ml_string(35, "Category voting");
            Name = "CategoryVotingStateForm";
            ResumeLayout(false);
        }
    }
}
