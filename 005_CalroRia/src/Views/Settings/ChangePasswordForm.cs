/*
 * Modal dialog that collects the old, new and confirmation passwords, checks them with a
 * DevExpress validation provider and sends the change to the server asynchronously. ChangePassword
 * shows the form and disposes it afterwards. The OK button runs all validation rules, and only if
 * they pass does InternalChangePassword call the core service. That call's callback marshals
 * PasswordChanged onto the UI thread, which reports success and closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using static Solterix.Api.ClientController;
using Solterix.Api.Legacy;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalroRia.Views.Settings
{
    public class ChangePasswordForm : XtraForm
    {
        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton cancelBtn;
        private SimpleButton okBtn;
        private LayoutControl layoutControl1;
        private TextEdit textEditConfirmPassword;
        private TextEdit textEditNewPassword;
        private TextEdit textEditOldPassword;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private DXValidationProvider dxValidationProvider;

        public ChangePasswordForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the rules whose error texts it replaces
            // are only registered there.
            InitValidation();
        }

        private void InitValidation()
        {
            // The old and new passwords use IsNotBlank rules, and the confirmation uses a
            // case-sensitive Equals comparison against the new-password edit; these lines only
            // swap in localized messages.
            dxValidationProvider.GetValidationRule(textEditOldPassword).ErrorText = MultiLang.ml.ml_string(293, "Password must not be empty");
            dxValidationProvider.GetValidationRule(textEditNewPassword).ErrorText = MultiLang.ml.ml_string(293, "Password must not be empty");
            dxValidationProvider.GetValidationRule(textEditConfirmPassword).ErrorText = MultiLang.ml.ml_string(299, "Password is not the same");
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Validate checks all three rules at once; on failure the dialog stays open so the
            // user can correct the fields.
            if (!dxValidationProvider.Validate())
            {
                Utils.ShowError(MultiLang.ml.ml_string(298, "Invalid input fileds."));
            }
            else
            {
                InternalChangePassword();
            }
        }

        private void InternalChangePassword()
        {
            string oldpassword = textEditOldPassword.Text;
            string newpassword = textEditNewPassword.Text;
            // Only the old and new passwords go to the service, since the confirmation is checked
            // locally; the form stays open until the callback runs.
            Instance.Client.CoreServiceAsync.ChangePassword(oldpassword, newpassword, () =>
            {
                // The callback may arrive off the UI thread, so closing the form is marshalled
                // through Invoke. The dialog may already be closed by then.
                if (IsDisposed || !IsHandleCreated)
                    return;
                // The form can still be disposed between the check above and this call, so
                // ObjectDisposedException is swallowed rather than thrown out of the callback.
                try
                {
                    Invoke(new Action(PasswordChanged));
                }
                catch (ObjectDisposedException)
                {
                }
            });
        }

        private void PasswordChanged()
        {
            Utils.ShowInfo(MultiLang.ml.ml_string(279, "Password changed."));
            DialogResult = DialogResult.OK;
            Close();
        }

        public static void ChangePassword()
        {
            // The using block disposes the form once ShowDialog returns; the dialog result is not
            // used.
            using (ChangePasswordForm changePasswordForm = new ChangePasswordForm())
                changePasswordForm.ShowDialog();
        }

        /// <summary>
        /// Reapplies the resource texts of the form, buttons and layout items, which ApplyResources
        /// takes from the current UI culture.
        /// </summary>
        protected virtual void ml_UpdateControls()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangePasswordForm));
            resources.ApplyResources(this, "$this");
            resources.ApplyResources(cancelBtn, "cancelBtn");
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            resources.ApplyResources(okBtn, "okBtn");
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only the edit that raised the event is rechecked, so its error indicator updates
            // while the user types.
            dxValidationProvider.Validate(sender as Control);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the validation provider created in InitializeComponent.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three masked password edits inside a layout control, plus a button panel;
        /// AcceptButton and CancelButton tie Enter and Escape to the OK and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CalroRia.Views.Settings.ChangePasswordForm));
            ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
            CompareAgainstControlValidationRule agControlValidationRule = new CompareAgainstControlValidationRule();
            ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule();
            textEditNewPassword = new TextEdit();
            layoutControl1 = new LayoutControl();
            textEditConfirmPassword = new TextEdit();
            textEditOldPassword = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            panelControl1 = new PanelControl();
            cancelBtn = new SimpleButton();
            okBtn = new SimpleButton();
            dxValidationProvider = new DXValidationProvider(components);
            ((ISupportInitialize)textEditNewPassword.Properties).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)textEditConfirmPassword.Properties).BeginInit();
            ((ISupportInitialize)textEditOldPassword.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            resources.ApplyResources(textEditNewPassword, "textEditNewPassword");
            textEditNewPassword.Name = "textEditNewPassword";
            textEditNewPassword.Properties.UseSystemPasswordChar = true;
            textEditNewPassword.StyleController = layoutControl1;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            dxValidationProvider.SetValidationRule(textEditNewPassword, conditionValidationRule1);
            textEditNewPassword.EditValueChanged += new EventHandler(textEdit_EditValueChanged);
            layoutControl1.Controls.Add(textEditConfirmPassword);
            layoutControl1.Controls.Add(textEditNewPassword);
            layoutControl1.Controls.Add(textEditOldPassword);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            resources.ApplyResources(textEditConfirmPassword, "textEditConfirmPassword");
            textEditConfirmPassword.Name = "textEditConfirmPassword";
            textEditConfirmPassword.Properties.UseSystemPasswordChar = true;
            textEditConfirmPassword.StyleController = layoutControl1;
            agControlValidationRule.CaseSensitive = true;
            agControlValidationRule.CompareControlOperator = CompareControlOperator.Equals;
            agControlValidationRule.Control = textEditNewPassword;
            agControlValidationRule.ErrorText = "This value is not valid";
            dxValidationProvider.SetValidationRule(textEditConfirmPassword, agControlValidationRule);
            textEditConfirmPassword.EditValueChanged += new EventHandler(textEdit_EditValueChanged);
            resources.ApplyResources(textEditOldPassword, "textEditOldPassword");
            textEditOldPassword.Name = "textEditOldPassword";
            textEditOldPassword.Properties.UseSystemPasswordChar = true;
            textEditOldPassword.StyleController = layoutControl1;
            conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            dxValidationProvider.SetValidationRule(textEditOldPassword, conditionValidationRule2);
            textEditOldPassword.EditValueChanged += new EventHandler(textEdit_EditValueChanged);
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[3]
            {
        layoutControlItem1,
        layoutControlItem2,
        layoutControlItem3
            });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(411, 98);
            layoutControlGroup1.TextVisible = false;
            layoutControlItem1.Control = textEditOldPassword;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(391, 24);
            layoutControlItem1.TextSize = new System.Drawing.Size(90, 13);
            layoutControlItem2.Control = textEditNewPassword;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(391, 24);
            layoutControlItem2.TextSize = new System.Drawing.Size(90, 13);
            layoutControlItem3.Control = textEditConfirmPassword;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(391, 30);
            layoutControlItem3.TextSize = new System.Drawing.Size(90, 13);
            panelControl1.Controls.Add(cancelBtn);
            panelControl1.Controls.Add(okBtn);
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            resources.ApplyResources(cancelBtn, "cancelBtn");
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Click += new EventHandler(cancelBtn_Click);
            resources.ApplyResources(okBtn, "okBtn");
            okBtn.Name = "okBtn";
            okBtn.Click += new EventHandler(okBtn_Click);
            AcceptButton = okBtn;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelBtn;
            Controls.Add(layoutControl1);
            Controls.Add(panelControl1);
            Name = "ChangePasswordForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((ISupportInitialize)textEditNewPassword.Properties).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)textEditConfirmPassword.Properties).EndInit();
            ((ISupportInitialize)textEditOldPassword.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)dxValidationProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
