namespace CalroRia.Common
{
    partial class LogonView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogonView));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cbUrl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.logonControlLayout = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditAutoLogon = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLogon = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.edtUsername = new DevExpress.XtraEditors.TextEdit();
            this.edtPassword = new DevExpress.XtraEditors.TextEdit();
            this.cbLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRealm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditSaveUsername = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainPanelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logonControlLayout)).BeginInit();
            this.logonControlLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoLogon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRealm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).BeginInit();
            this.mainPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbUrl
            // 
            resources.ApplyResources(this.cbUrl, "cbUrl");
            this.cbUrl.Name = "cbUrl";
            this.cbUrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbUrl.Properties.Buttons"))))});
            this.cbUrl.StyleController = this.logonControlLayout;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Please enter the appliance address";
            this.dxValidationProvider.SetValidationRule(this.cbUrl, conditionValidationRule5);
            this.cbUrl.EditValueChanged += new System.EventHandler(this.cbUrl_EditValueChanged);
            this.cbUrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            this.cbUrl.Leave += new System.EventHandler(this.cbUrl_Leave);
            // 
            // logonControlLayout
            // 
            this.logonControlLayout.AllowCustomizationMenu = false;
            resources.ApplyResources(this.logonControlLayout, "logonControlLayout");
            this.logonControlLayout.Controls.Add(this.checkEditAutoLogon);
            this.logonControlLayout.Controls.Add(this.simpleButton1);
            this.logonControlLayout.Controls.Add(this.btnLogon);
            this.logonControlLayout.Controls.Add(this.checkEditSavePassword);
            this.logonControlLayout.Controls.Add(this.cbUrl);
            this.logonControlLayout.Controls.Add(this.edtUsername);
            this.logonControlLayout.Controls.Add(this.edtPassword);
            this.logonControlLayout.Controls.Add(this.cbLanguage);
            this.logonControlLayout.Controls.Add(this.cbRealm);
            this.logonControlLayout.Controls.Add(this.checkEditSaveUsername);
            this.logonControlLayout.Name = "logonControlLayout";
            this.logonControlLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 124, 300, 524);
            this.logonControlLayout.Root = this.layoutControlGroup1;
            // 
            // checkEditAutoLogon
            // 
            resources.ApplyResources(this.checkEditAutoLogon, "checkEditAutoLogon");
            this.checkEditAutoLogon.Name = "checkEditAutoLogon";
            this.checkEditAutoLogon.Properties.Caption = resources.GetString("checkEditAutoLogon.Properties.Caption");
            this.checkEditAutoLogon.StyleController = this.logonControlLayout;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::CalroRia.Properties.Resources.Settings;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.StyleController = this.logonControlLayout;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnLogon
            // 
            this.btnLogon.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.btnLogon, "btnLogon");
            this.btnLogon.Name = "btnLogon";
            this.btnLogon.StyleController = this.logonControlLayout;
            this.btnLogon.Click += new System.EventHandler(this.btnLogon_Click);
            // 
            // checkEditSavePassword
            // 
            resources.ApplyResources(this.checkEditSavePassword, "checkEditSavePassword");
            this.checkEditSavePassword.Name = "checkEditSavePassword";
            this.checkEditSavePassword.Properties.Caption = resources.GetString("checkEditSavePassword.Properties.Caption");
            this.checkEditSavePassword.StyleController = this.logonControlLayout;
            this.checkEditSavePassword.CheckedChanged += new System.EventHandler(this.checkEditSavePassword_CheckedChanged);
            this.checkEditSavePassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // edtUsername
            // 
            resources.ApplyResources(this.edtUsername, "edtUsername");
            this.edtUsername.Name = "edtUsername";
            this.edtUsername.StyleController = this.logonControlLayout;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Please enter a valid username";
            this.dxValidationProvider.SetValidationRule(this.edtUsername, conditionValidationRule6);
            this.edtUsername.EditValueChanged += new System.EventHandler(this.edtUsername_EditValueChanged);
            this.edtUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // edtPassword
            // 
            resources.ApplyResources(this.edtPassword, "edtPassword");
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Properties.UseSystemPasswordChar = true;
            this.edtPassword.StyleController = this.logonControlLayout;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Please enter a valid password";
            this.dxValidationProvider.SetValidationRule(this.edtPassword, conditionValidationRule7);
            this.edtPassword.EditValueChanged += new System.EventHandler(this.edtPassword_EditValueChanged);
            this.edtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // cbLanguage
            // 
            resources.ApplyResources(this.cbLanguage, "cbLanguage");
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbLanguage.Properties.Buttons"))))});
            this.cbLanguage.Properties.Items.AddRange(new object[] {
            resources.GetString("cbLanguage.Properties.Items"),
            resources.GetString("cbLanguage.Properties.Items1"),
            resources.GetString("cbLanguage.Properties.Items2")});
            this.cbLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLanguage.StyleController = this.logonControlLayout;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            this.cbLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // cbRealm
            // 
            resources.ApplyResources(this.cbRealm, "cbRealm");
            this.cbRealm.Name = "cbRealm";
            this.cbRealm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbRealm.Properties.Buttons"))))});
            this.cbRealm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRealm.StyleController = this.logonControlLayout;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Please select a realm";
            this.dxValidationProvider.SetValidationRule(this.cbRealm, conditionValidationRule8);
            this.cbRealm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // checkEditSaveUsername
            // 
            resources.ApplyResources(this.checkEditSaveUsername, "checkEditSaveUsername");
            this.checkEditSaveUsername.Name = "checkEditSaveUsername";
            this.checkEditSaveUsername.Properties.Caption = resources.GetString("checkEditSaveUsername.Properties.Caption");
            this.checkEditSaveUsername.StyleController = this.logonControlLayout;
            this.checkEditSaveUsername.CheckedChanged += new System.EventHandler(this.checkEditSaveUsername_CheckedChanged);
            this.checkEditSaveUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(402, 294);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImage = global::CalroRia.Properties.Resources.Solterix;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(382, 274);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.edtUsername;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbUrl;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(328, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.edtPassword;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbRealm;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbLanguage;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEditSaveUsername;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEditSavePassword;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(358, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnLogon;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(358, 34);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.simpleButton1;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(328, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEditAutoLogon;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(358, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(66, 13);
            // 
            // mainPanelControl
            // 
            this.mainPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainPanelControl.Controls.Add(this.logonControlLayout);
            resources.ApplyResources(this.mainPanelControl, "mainPanelControl");
            this.mainPanelControl.Name = "mainPanelControl";
            this.mainPanelControl.ClientSizeChanged += new System.EventHandler(this.mainPanelControl_ClientSizeChanged);
            // 
            // LogonView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanelControl);
            this.Name = "LogonView";
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logonControlLayout)).EndInit();
            this.logonControlLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoLogon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSavePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRealm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).EndInit();
            this.mainPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion  

        private DevExpress.XtraEditors.PanelControl mainPanelControl;
        private DevExpress.XtraEditors.ComboBoxEdit cbUrl;
        private DevExpress.XtraEditors.ComboBoxEdit cbRealm;
        private DevExpress.XtraEditors.TextEdit edtPassword;
        private DevExpress.XtraEditors.TextEdit edtUsername;
        private DevExpress.XtraEditors.SimpleButton btnLogon;
        private DevExpress.XtraEditors.CheckEdit checkEditSaveUsername;
        private DevExpress.XtraLayout.LayoutControl logonControlLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit checkEditSavePassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cbLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoLogon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
