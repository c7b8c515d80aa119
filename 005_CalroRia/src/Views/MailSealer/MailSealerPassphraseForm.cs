using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using MultiLang;
using Solterix.Api.Legacy;

namespace CalroRia.Views.MailSealer
{
    /// <summary>
    /// Modal dialog for one MailSealer passphrase: the recipient address (fixed once saved), the
    /// passphrase typed twice, and whether it is used.
    /// </summary>
    public class MailSealerPassphraseForm : XtraForm
    {
        public MailSealerPassphraseForm(bool isNew)
        {
            InitializeComponent();
            textEditAddress.Properties.ReadOnly = !isNew;
            InitValidation();
        }

        private void InitValidation()
        {
            var addressRule = new CalroRia.Validation.EmailAddressValidationRule();
            addressRule.ErrorText = ml.ml_string(301, "Invalid E-Mail address");
            dxValidationProvider.SetValidationRule(textEditAddress, addressRule);

            var passphraseRule = new ConditionValidationRule();
            passphraseRule.ConditionOperator = ConditionOperator.IsNotBlank;
            passphraseRule.ErrorText = "Passphrase must not be empty";
            dxValidationProvider.SetValidationRule(textEditPassphrase, passphraseRule);

            var confirmRule = new CompareAgainstControlValidationRule();
            confirmRule.CaseSensitive = true;
            confirmRule.CompareControlOperator = CompareControlOperator.Equals;
            confirmRule.Control = textEditPassphrase;
            confirmRule.ErrorText = "Passphrase is not the same";
            dxValidationProvider.SetValidationRule(textEditConfirm, confirmRule);
        }

        /// <summary>
        /// Shows the passphrase in the dialog and, on OK, writes the input back into it.
        /// </summary>
        public static bool EditPassphrase(TRoMailSealerPassphrase passphrase, bool isNew)
        {
            using (MailSealerPassphraseForm form = new MailSealerPassphraseForm(isNew))
            {
                form.textEditAddress.EditValue = passphrase.EmailAddress ?? "";
                form.textEditPassphrase.EditValue = passphrase.Passphrase ?? "";
                form.textEditConfirm.EditValue = passphrase.Passphrase ?? "";
                form.checkEditEnabled.Checked = passphrase.Enabled;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                passphrase.EmailAddress = form.textEditAddress.Text.Trim();
                passphrase.Passphrase = form.textEditPassphrase.Text;
                passphrase.Enabled = form.checkEditEnabled.Checked;
                return true;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate())
            {
                Utils.ShowError(ml.ml_string(298, "Invalid input fileds."));
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            dxValidationProvider.Validate(sender as Control);
        }

        #region Designer

        private IContainer components = null;
        private LabelControl labelAddress;
        private TextEdit textEditAddress;
        private LabelControl labelPassphrase;
        private TextEdit textEditPassphrase;
        private LabelControl labelConfirm;
        private TextEdit textEditConfirm;
        private CheckEdit checkEditEnabled;
        private PanelControl panelControl1;
        private SimpleButton okBtn;
        private SimpleButton cancelBtn;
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
            this.labelPassphrase = new LabelControl();
            this.textEditPassphrase = new TextEdit();
            this.labelConfirm = new LabelControl();
            this.textEditConfirm = new TextEdit();
            this.checkEditEnabled = new CheckEdit();
            this.panelControl1 = new PanelControl();
            this.okBtn = new SimpleButton();
            this.cancelBtn = new SimpleButton();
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
            this.textEditAddress.Size = new Size(240, 20);
            this.textEditAddress.EditValueChanged += new EventHandler(this.textEdit_EditValueChanged);
            // 
            // labelPassphrase
            // 
            this.labelPassphrase.Location = new Point(12, 44);
            this.labelPassphrase.Name = "labelPassphrase";
            this.labelPassphrase.Text = "Passphrase:";
            // 
            // textEditPassphrase
            // 
            this.textEditPassphrase.Location = new Point(130, 41);
            this.textEditPassphrase.Name = "textEditPassphrase";
            this.textEditPassphrase.Properties.UseSystemPasswordChar = true;
            this.textEditPassphrase.Size = new Size(240, 20);
            this.textEditPassphrase.EditValueChanged += new EventHandler(this.textEdit_EditValueChanged);
            // 
            // labelConfirm
            // 
            this.labelConfirm.Location = new Point(12, 72);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Text = "Confirm passphrase:";
            // 
            // textEditConfirm
            // 
            this.textEditConfirm.Location = new Point(130, 69);
            this.textEditConfirm.Name = "textEditConfirm";
            this.textEditConfirm.Properties.UseSystemPasswordChar = true;
            this.textEditConfirm.Size = new Size(240, 20);
            this.textEditConfirm.EditValueChanged += new EventHandler(this.textEdit_EditValueChanged);
            // 
            // checkEditEnabled
            // 
            this.checkEditEnabled.Location = new Point(130, 97);
            this.checkEditEnabled.Name = "checkEditEnabled";
            this.checkEditEnabled.Size = new Size(240, 20);
            this.checkEditEnabled.Text = "Enabled";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.okBtn);
            this.panelControl1.Controls.Add(this.cancelBtn);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(384, 40);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.okBtn.Location = new Point(216, 8);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = ml.ml_string(62, "OK");
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(297, 8);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
            // 
            // MailSealerPassphraseForm
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(384, 170);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textEditAddress);
            this.Controls.Add(this.labelPassphrase);
            this.Controls.Add(this.textEditPassphrase);
            this.Controls.Add(this.labelConfirm);
            this.Controls.Add(this.textEditConfirm);
            this.Controls.Add(this.checkEditEnabled);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MailSealerPassphraseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MailSealer passphrase";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
