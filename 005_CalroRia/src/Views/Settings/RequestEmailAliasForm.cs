using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using MultiLang;
using Solterix.Api;
using Solterix.Api.Legacy;

namespace CalroRia.Views.Settings
{
    /// <summary>
    /// Non-modal dialog that adds an e-mail alias in two steps: Request asks the appliance to send
    /// a confirmation code to the new address; Confirm sends the code back, which adds the address
    /// to the user's local recipients. The form stays open in between, so the user can read the
    /// confirmation mail.
    /// </summary>
    public class RequestEmailAliasForm : XtraForm
    {
        public RequestEmailAliasForm()
        {
            InitializeComponent();
            InitValidation();
            // A failed request or confirmation never reaches its callback; the buttons are
            // enabled again so the user can retry.
            ClientController.Instance.OnException += ClientErrorHandler;
            FormClosed += delegate { ClientController.Instance.OnException -= ClientErrorHandler; };
        }

        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(() =>
                {
                    requestBtn.Enabled = true;
                    confirmBtn.Enabled = textEditCode.Enabled;
                }));
            }
        }

        private void InitValidation()
        {
            var addressRule = new CalroRia.Validation.EmailAddressValidationRule();
            addressRule.ErrorText = ml.ml_string(301, "Invalid E-Mail address");
            dxValidationProvider.SetValidationRule(textEditAddress, addressRule);
        }

        private void requestBtn_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate(textEditAddress))
            {
                Utils.ShowError(ml.ml_string(298, "Invalid input fileds."));
                return;
            }

            string address = textEditAddress.Text.Trim();
            requestBtn.Enabled = false;
            ClientController.Instance.Client.CoreServiceAsync.RequestLocalRecipient(address, delegate
            {
                BeginInvoke(new Action(() => Requested(address)));
            });
        }

        private void Requested(string address)
        {
            requestBtn.Enabled = true;
            textEditCode.Enabled = true;
            confirmBtn.Enabled = true;
            labelInfo.Text = string.Format("A confirmation code was sent to {0}. Enter it below and press Confirm.", address);
            textEditCode.Focus();
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            long confirmationID;
            if (!long.TryParse(textEditCode.Text.Trim(), out confirmationID))
            {
                Utils.ShowError(ml.ml_string(298, "Invalid input fileds."));
                return;
            }

            confirmBtn.Enabled = false;
            ClientController.Instance.Client.CoreServiceAsync.ConfirmLocalRecipient(confirmationID, delegate(TRoLocalRecipient Recipient)
            {
                BeginInvoke(new Action(() => Confirmed(Recipient)));
            });
        }

        private void Confirmed(TRoLocalRecipient recipient)
        {
            if (recipient == null)
            {
                confirmBtn.Enabled = true;
                Utils.ShowError("The confirmation code is not valid.");
                return;
            }

            Utils.ShowInfo(string.Format("The address {0} was added.", recipient.EmailAddress));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textEditAddress_EditValueChanged(object sender, EventArgs e)
        {
            dxValidationProvider.Validate(textEditAddress);
        }

        #region Designer

        private IContainer components = null;
        private LabelControl labelAddress;
        private TextEdit textEditAddress;
        private SimpleButton requestBtn;
        private LabelControl labelInfo;
        private LabelControl labelCode;
        private TextEdit textEditCode;
        private SimpleButton confirmBtn;
        private PanelControl panelControl1;
        private SimpleButton closeBtn;
        private DXValidationProvider dxValidationProvider;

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
            this.labelAddress = new LabelControl();
            this.textEditAddress = new TextEdit();
            this.requestBtn = new SimpleButton();
            this.labelInfo = new LabelControl();
            this.labelCode = new LabelControl();
            this.textEditCode = new TextEdit();
            this.confirmBtn = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.closeBtn = new SimpleButton();
            this.dxValidationProvider = new DXValidationProvider(this.components);
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new Point(12, 16);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Text = ml.ml_string(209, "E-Mail address:");
            // 
            // textEditAddress
            // 
            this.textEditAddress.Location = new Point(130, 13);
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.Size = new Size(220, 20);
            this.textEditAddress.EditValueChanged += new EventHandler(this.textEditAddress_EditValueChanged);
            // 
            // requestBtn
            // 
            this.requestBtn.Location = new Point(360, 11);
            this.requestBtn.Name = "requestBtn";
            this.requestBtn.Size = new Size(90, 23);
            this.requestBtn.Text = "Request";
            this.requestBtn.Click += new EventHandler(this.requestBtn_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelInfo.Location = new Point(12, 44);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(438, 32);
            this.labelInfo.Text = "Enter the new address and press Request. A confirmation code is sent to that address.";
            // 
            // labelCode
            // 
            this.labelCode.Location = new Point(12, 89);
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = "Confirmation code:";
            // 
            // textEditCode
            // 
            this.textEditCode.Enabled = false;
            this.textEditCode.Location = new Point(130, 86);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Size = new Size(220, 20);
            // 
            // confirmBtn
            // 
            this.confirmBtn.Enabled = false;
            this.confirmBtn.Location = new Point(360, 84);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new Size(90, 23);
            this.confirmBtn.Text = "Confirm";
            this.confirmBtn.Click += new EventHandler(this.confirmBtn_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.closeBtn);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(462, 40);
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeBtn.DialogResult = DialogResult.Cancel;
            this.closeBtn.Location = new Point(375, 8);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(75, 23);
            this.closeBtn.Text = "Close";
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // RequestEmailAliasForm
            // 
            this.CancelButton = this.closeBtn;
            this.ClientSize = new Size(462, 160);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textEditAddress);
            this.Controls.Add(this.requestBtn);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textEditCode);
            this.Controls.Add(this.confirmBtn);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequestEmailAliasForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Request e-mail alias";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
