namespace CalroRia.Views
{
    partial class CategoryVotingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryVotingForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.categoryTreeView = new System.Windows.Forms.TreeView();
            this.categoryTreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.loadingPanel = new CalroRia.Common.LoadingPanel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVotingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.closeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAccept = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowVotes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewMail = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.categoryTreeView);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.loadingPanel);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 203;
            // 
            // categoryTreeView
            // 
            resources.ApplyResources(this.categoryTreeView, "categoryTreeView");
            this.categoryTreeView.ImageList = this.categoryTreeImageList;
            this.categoryTreeView.Name = "categoryTreeView";
            this.categoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.categoryTreeView_AfterSelect);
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
            // loadingPanel
            // 
            this.loadingPanel.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.loadingPanel.Appearance.Options.UseBackColor = true;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.loadingPanel, "loadingPanel");
            this.loadingPanel.Name = "loadingPanel";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnDate,
            this.gridColumnSubject,
            this.gridColumnSender,
            this.gridColumnRecipient,
            this.gridColumnVotingState});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit3;
            this.gridColumnImage.FieldName = "gridColumnImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.AllowSize = false;
            this.gridColumnImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnImage.OptionsColumn.FixedWidth = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnImage.OptionsFilter.AllowFilter = false;
            this.gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // gridColumnDate
            // 
            resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
            this.gridColumnDate.DisplayFormat.FormatString = "G";
            this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDate.FieldName = "Date";
            this.gridColumnDate.Name = "gridColumnDate";
            // 
            // gridColumnSubject
            // 
            resources.ApplyResources(this.gridColumnSubject, "gridColumnSubject");
            this.gridColumnSubject.FieldName = "Subject";
            this.gridColumnSubject.Name = "gridColumnSubject";
            // 
            // gridColumnSender
            // 
            resources.ApplyResources(this.gridColumnSender, "gridColumnSender");
            this.gridColumnSender.FieldName = "gridColumnSender";
            this.gridColumnSender.Name = "gridColumnSender";
            this.gridColumnSender.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnSender.OptionsFilter.AllowFilter = false;
            this.gridColumnSender.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnRecipient
            // 
            resources.ApplyResources(this.gridColumnRecipient, "gridColumnRecipient");
            this.gridColumnRecipient.FieldName = "gridColumnRecipient";
            this.gridColumnRecipient.Name = "gridColumnRecipient";
            this.gridColumnRecipient.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnVotingState
            // 
            resources.ApplyResources(this.gridColumnVotingState, "gridColumnVotingState");
            this.gridColumnVotingState.FieldName = "State";
            this.gridColumnVotingState.Name = "gridColumnVotingState";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.closeBtn);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // closeBtn
            // 
            resources.ApplyResources(this.closeBtn, "closeBtn");
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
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
            this.barButtonItemAccept,
            this.barButtonItemReject,
            this.barButtonItemShowVotes,
            this.barButtonItemViewMail});
            this.barManager.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAccept, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReject, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemShowVotes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemViewMail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAccept
            // 
            resources.ApplyResources(this.barButtonItemAccept, "barButtonItemAccept");
            this.barButtonItemAccept.Id = 0;
            this.barButtonItemAccept.ImageOptions.Image = global::CalroRia.Properties.Resources.Accept;
            this.barButtonItemAccept.Name = "barButtonItemAccept";
            this.barButtonItemAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAccept_ItemClick);
            // 
            // barButtonItemReject
            // 
            resources.ApplyResources(this.barButtonItemReject, "barButtonItemReject");
            this.barButtonItemReject.Id = 1;
            this.barButtonItemReject.ImageOptions.Image = global::CalroRia.Properties.Resources.Reject;
            this.barButtonItemReject.Name = "barButtonItemReject";
            this.barButtonItemReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReject_ItemClick);
            // 
            // barButtonItemShowVotes
            // 
            resources.ApplyResources(this.barButtonItemShowVotes, "barButtonItemShowVotes");
            this.barButtonItemShowVotes.Id = 2;
            this.barButtonItemShowVotes.ImageOptions.Image = global::CalroRia.Properties.Resources.ShowCategoryVoting;
            this.barButtonItemShowVotes.Name = "barButtonItemShowVotes";
            this.barButtonItemShowVotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowVotes_ItemClick);
            // 
            // barButtonItemViewMail
            // 
            resources.ApplyResources(this.barButtonItemViewMail, "barButtonItemViewMail");
            this.barButtonItemViewMail.Id = 3;
            this.barButtonItemViewMail.ImageOptions.Image = global::CalroRia.Properties.Resources.MailView;
            this.barButtonItemViewMail.Name = "barButtonItemViewMail";
            this.barButtonItemViewMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewMail_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            this.images.InsertImage(global::CalroRia.Properties.Resources.Category, "Category", typeof(global::CalroRia.Properties.Resources), 0);
            this.images.Images.SetKeyName(0, "Category");
            this.images.InsertImage(global::CalroRia.Properties.Resources.Passphrase, "Passphrase", typeof(global::CalroRia.Properties.Resources), 1);
            this.images.Images.SetKeyName(1, "Passphrase");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailIncoming, "mail_incoming", typeof(global::CalroRia.Properties.Resources), 2, "MailIncoming");
            this.images.Images.SetKeyName(2, "mail_incoming");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailOutgoing, "mail_outgoing", typeof(global::CalroRia.Properties.Resources), 3, "MailOutgoing");
            this.images.Images.SetKeyName(3, "mail_outgoing");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailInternal, "exchange", typeof(global::CalroRia.Properties.Resources), 4, "MailInternal");
            this.images.Images.SetKeyName(4, "exchange");
            this.images.InsertImage(global::CalroRia.Properties.Resources.Outlook, "outlook", typeof(global::CalroRia.Properties.Resources), 5, "Outlook");
            this.images.Images.SetKeyName(5, "outlook");
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAccept),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReject),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowVotes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewMail)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // CategoryVotingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CategoryVotingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CategoryVotingForm_FormClosing);
            this.Load += new System.EventHandler(this.CategoryVotingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton closeBtn;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView categoryTreeView;
        private System.Windows.Forms.ImageList categoryTreeImageList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAccept;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReject;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowVotes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewMail;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVotingState;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private Common.LoadingPanel loadingPanel;
    }
}
