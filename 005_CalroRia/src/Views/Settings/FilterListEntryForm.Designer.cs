namespace CalroRia.Views.Settings
{
	partial class FilterListEntryForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterListEntryForm));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
			this.okBtn = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.dateEditValidTo = new DevExpress.XtraEditors.DateEdit();
			this.cbAction = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
			this.textEditFilterValue = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemFilterValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAction = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidTo.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFilterValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cancelBtn);
			this.panelControl1.Controls.Add(this.okBtn);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// cancelBtn
			// 
			resources.ApplyResources(this.cancelBtn, "cancelBtn");
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// okBtn
			// 
			resources.ApplyResources(this.okBtn, "okBtn");
			this.okBtn.Name = "okBtn";
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.dateEditValidTo);
			this.layoutControl.Controls.Add(this.cbAction);
			this.layoutControl.Controls.Add(this.textEditDescription);
			this.layoutControl.Controls.Add(this.textEditFilterValue);
			resources.ApplyResources(this.layoutControl, "layoutControl");
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.layoutControlGroup1;
			// 
			// dateEditValidTo
			// 
			resources.ApplyResources(this.dateEditValidTo, "dateEditValidTo");
			this.dateEditValidTo.Name = "dateEditValidTo";
			this.dateEditValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidTo.Properties.Buttons"))))});
			this.dateEditValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditValidTo.StyleController = this.layoutControl;
			// 
			// cbAction
			// 
			resources.ApplyResources(this.cbAction, "cbAction");
			this.cbAction.Name = "cbAction";
			this.cbAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbAction.Properties.Buttons"))))});
			this.cbAction.Properties.Items.AddRange(new object[] {
			resources.GetString("cbAction.Properties.Items"),
			resources.GetString("cbAction.Properties.Items1"),
			resources.GetString("cbAction.Properties.Items2")});
			this.cbAction.StyleController = this.layoutControl;
			// 
			// textEditDescription
			// 
			resources.ApplyResources(this.textEditDescription, "textEditDescription");
			this.textEditDescription.Name = "textEditDescription";
			this.textEditDescription.StyleController = this.layoutControl;
			// 
			// textEditFilterValue
			// 
			resources.ApplyResources(this.textEditFilterValue, "textEditFilterValue");
			this.textEditFilterValue.Name = "textEditFilterValue";
			this.textEditFilterValue.StyleController = this.layoutControl;
			this.textEditFilterValue.EditValueChanged += new System.EventHandler(this.textEditFilterValue_EditValueChanged);
			// 
			// layoutControlGroup1
			// 
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemFilterValue,
			this.layoutControlItemDescription,
			this.layoutControlItemAction,
			this.layoutControlItem4});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(393, 118);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItemFilterValue
			// 
			this.layoutControlItemFilterValue.Control = this.textEditFilterValue;
			resources.ApplyResources(this.layoutControlItemFilterValue, "layoutControlItemFilterValue");
			this.layoutControlItemFilterValue.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemFilterValue.Name = "layoutControlItemFilterValue";
			this.layoutControlItemFilterValue.Size = new System.Drawing.Size(373, 24);
			this.layoutControlItemFilterValue.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItemDescription
			// 
			this.layoutControlItemDescription.Control = this.textEditDescription;
			resources.ApplyResources(this.layoutControlItemDescription, "layoutControlItemDescription");
			this.layoutControlItemDescription.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemDescription.Name = "layoutControlItemDescription";
			this.layoutControlItemDescription.Size = new System.Drawing.Size(373, 24);
			this.layoutControlItemDescription.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItemAction
			// 
			this.layoutControlItemAction.Control = this.cbAction;
			resources.ApplyResources(this.layoutControlItemAction, "layoutControlItemAction");
			this.layoutControlItemAction.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemAction.Name = "layoutControlItemAction";
			this.layoutControlItemAction.Size = new System.Drawing.Size(373, 24);
			this.layoutControlItemAction.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.dateEditValidTo;
			resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(373, 26);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(74, 13);
			// 
			// FilterListEntryForm
			// 
			this.AcceptButton = this.okBtn;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelBtn;
			this.Controls.Add(this.layoutControl);
			this.Controls.Add(this.panelControl1);
			this.Name = "FilterListEntryForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidTo.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFilterValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton cancelBtn;
		private DevExpress.XtraEditors.SimpleButton okBtn;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.DateEdit dateEditValidTo;
		private DevExpress.XtraEditors.ComboBoxEdit cbAction;
		private DevExpress.XtraEditors.TextEdit textEditDescription;
		private DevExpress.XtraEditors.TextEdit textEditFilterValue;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilterValue;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAction;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
	}
}
