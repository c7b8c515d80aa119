namespace CalroRia.Views
{
	partial class MailDepotSearchCriteriaPanel
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotSearchCriteriaPanel));
			this.fieldComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.negationCheckBox = new DevExpress.XtraEditors.CheckEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.removeButton = new DevExpress.XtraEditors.SimpleButton();
			this.fieldPanelControl = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.fieldComboBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.negationCheckBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fieldPanelControl)).BeginInit();
			this.SuspendLayout();
			// 
			// fieldComboBox
			// 
			resources.ApplyResources(this.fieldComboBox, "fieldComboBox");
			this.fieldComboBox.Name = "fieldComboBox";
			this.fieldComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fieldComboBox.Properties.Buttons"))))});
			this.fieldComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.fieldComboBox.SelectedIndexChanged += new System.EventHandler(this.fieldComboBox_SelectedIndexChanged);
			// 
			// negationCheckBox
			// 
			resources.ApplyResources(this.negationCheckBox, "negationCheckBox");
			this.negationCheckBox.Name = "negationCheckBox";
			this.negationCheckBox.Properties.Caption = resources.GetString("negationCheckBox.Properties.Caption");
			this.negationCheckBox.CheckedChanged += new System.EventHandler(this.negationCheckBox_CheckedChanged);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.fieldComboBox);
			this.panelControl1.Controls.Add(this.negationCheckBox);
			this.panelControl1.Controls.Add(this.removeButton);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// removeButton
			// 
			this.removeButton.Image = global::CalroRia.Properties.Resources.Close;
			resources.ApplyResources(this.removeButton, "removeButton");
			this.removeButton.Name = "removeButton";
			this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
			// 
			// fieldPanelControl
			// 
			this.fieldPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.fieldPanelControl, "fieldPanelControl");
			this.fieldPanelControl.Name = "fieldPanelControl";
			// 
			// MailDepotSearchCriteriaPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fieldPanelControl);
			this.Controls.Add(this.panelControl1);
			this.Name = "MailDepotSearchCriteriaPanel";
			((System.ComponentModel.ISupportInitialize)(this.fieldComboBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.negationCheckBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fieldPanelControl)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton removeButton;
		private DevExpress.XtraEditors.ComboBoxEdit fieldComboBox;
		private DevExpress.XtraEditors.CheckEdit negationCheckBox;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl fieldPanelControl;
	}
}
