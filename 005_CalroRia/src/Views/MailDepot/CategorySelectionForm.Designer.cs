namespace CalroRia.Views.MailDepot
{
    partial class CategorySelectionForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraEditors.SimpleButton okBtn;
        private System.Windows.Forms.TreeView categoryTreeView;
        private System.Windows.Forms.ImageList categoryTreeImageList;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategorySelectionForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.okBtn = new DevExpress.XtraEditors.SimpleButton();
            this.categoryTreeView = new System.Windows.Forms.TreeView();
            this.categoryTreeImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            // categoryTreeView
            // 
            resources.ApplyResources(this.categoryTreeView, "categoryTreeView");
            this.categoryTreeView.ImageList = this.categoryTreeImageList;
            this.categoryTreeView.Name = "categoryTreeView";
            this.categoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.categoryTreeView_AfterSelect);
            this.categoryTreeView.DoubleClick += new System.EventHandler(this.categoryTreeView_DoubleClick);
            // 
            // categoryTreeImageList
            // 
            this.categoryTreeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("categoryTreeImageList.ImageStream")));
            this.categoryTreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.categoryTreeImageList.Images.SetKeyName(0, "Folder.png");
            this.categoryTreeImageList.Images.SetKeyName(1, "Folder.png");
            this.categoryTreeImageList.Images.SetKeyName(2, "Category.png");
            this.categoryTreeImageList.Images.SetKeyName(3, "CategoryUser.png");
            // 
            // CategorySelectionForm
            // 
            this.AcceptButton = this.okBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.categoryTreeView);
            this.Controls.Add(this.panelControl1);
            this.Name = "CategorySelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CategorySelectionForm_FormClosing);
            this.Load += new System.EventHandler(this.CategorySelectionForm_Load);
            this.Shown += new System.EventHandler(this.CategorySelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
