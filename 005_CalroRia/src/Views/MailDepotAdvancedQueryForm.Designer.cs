namespace CalroRia.Views
{
	partial class MailDepotAdvancedQueryForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotAdvancedQueryForm));
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemShowQuery = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemExpertMode = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
			this.okBtn = new DevExpress.XtraEditors.SimpleButton();
			this.criteriaCollectionPanel = new DevExpress.XtraEditors.XtraScrollableControl();
			this.advancedQueryEdit = new CalroRia.Common.AdvancedQueryEditor();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barButtonItemAdd,
			this.barButtonItemShowQuery,
			this.barButtonItemExpertMode});
			this.barManager.MaxItemId = 3;
			// 
			// bar1
			// 
			this.bar1.BarName = "Befehle";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemShowQuery, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExpertMode, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.bar1, "bar1");
			// 
			// barButtonItemAdd
			// 
			resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
			this.barButtonItemAdd.Glyph = global::CalroRia.Properties.Resources.Add;
			this.barButtonItemAdd.Id = 0;
			this.barButtonItemAdd.Name = "barButtonItemAdd";
			this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
			// 
			// barButtonItemShowQuery
			// 
			this.barButtonItemShowQuery.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.barButtonItemShowQuery, "barButtonItemShowQuery");
			this.barButtonItemShowQuery.Down = true;
			this.barButtonItemShowQuery.Glyph = global::CalroRia.Properties.Resources.DocumentText;
			this.barButtonItemShowQuery.Id = 1;
			this.barButtonItemShowQuery.Name = "barButtonItemShowQuery";
			this.barButtonItemShowQuery.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowQuery_DownChanged);
			// 
			// barButtonItemExpertMode
			// 
			this.barButtonItemExpertMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.barButtonItemExpertMode, "barButtonItemExpertMode");
			this.barButtonItemExpertMode.Glyph = global::CalroRia.Properties.Resources.DocumentEdit;
			this.barButtonItemExpertMode.Id = 2;
			this.barButtonItemExpertMode.Name = "barButtonItemExpertMode";
			this.barButtonItemExpertMode.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExpertMode_DownChanged);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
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
			// criteriaCollectionPanel
			// 
			resources.ApplyResources(this.criteriaCollectionPanel, "criteriaCollectionPanel");
			this.criteriaCollectionPanel.Name = "criteriaCollectionPanel";
			// 
			// advancedQueryEdit
			// 
			resources.ApplyResources(this.advancedQueryEdit, "advancedQueryEdit");
			this.advancedQueryEdit.Name = "advancedQueryEdit";
			this.advancedQueryEdit.ReadOnly = true;
			// 
			// MailDepotAdvancedQueryForm
			// 
			this.AcceptButton = this.okBtn;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelBtn;
			this.Controls.Add(this.advancedQueryEdit);
			this.Controls.Add(this.criteriaCollectionPanel);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "MailDepotAdvancedQueryForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MailDepotAdvancedQueryForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton cancelBtn;
		private DevExpress.XtraEditors.SimpleButton okBtn;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
		private DevExpress.XtraBars.BarButtonItem barButtonItemShowQuery;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExpertMode;
		private DevExpress.XtraEditors.XtraScrollableControl criteriaCollectionPanel;
		private CalroRia.Common.AdvancedQueryEditor advancedQueryEdit;
	}
}
