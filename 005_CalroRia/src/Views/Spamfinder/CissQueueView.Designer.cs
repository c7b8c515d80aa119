namespace CalroRia.Views.Spamfinder
{
   partial class CissQueueView
   {
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CissQueueView));
         this.barManager = new DevExpress.XtraBars.BarManager(this.components);
         this.bar1 = new DevExpress.XtraBars.Bar();
         this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
         this.barEditQuery = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemTextEditQuery = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
         this.barSubItemQueryType = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemSender = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRecipient = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSearch = new DevExpress.XtraBars.BarButtonItem();
         this.bar3 = new DevExpress.XtraBars.Bar();
         this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
         this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         this.barButtonItemViewMail = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemDeliver = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemDeliver = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemDeliverAndWhitelistAddress = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemDeliverAndWhitelistDomain = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSelectDeputy = new DevExpress.XtraBars.BarButtonItem();
         this.repositoryItemComboBoxQueryType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
         this.images = new DevExpress.Utils.ImageCollection(this.components);
         this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
         this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnSender = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gridColumnSize = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gcQueue = new DevExpress.XtraGrid.GridControl();
         this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
         this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
         this.loadingPanel = new CalroRia.Common.LoadingPanel();
         ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuery)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxQueryType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gcQueue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
         this.SuspendLayout();
         // 
         // barManager
         // 
         this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
         this.barManager.DockControls.Add(this.barDockControlTop);
         this.barManager.DockControls.Add(this.barDockControlBottom);
         this.barManager.DockControls.Add(this.barDockControlLeft);
         this.barManager.DockControls.Add(this.barDockControlRight);
         this.barManager.Form = this;
         this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditQuery,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemSearch,
            this.barButtonItemViewMail,
            this.barSubItemDeliver,
            this.barButtonItemDeliver,
            this.barButtonItemDeliverAndWhitelistAddress,
            this.barButtonItemDeliverAndWhitelistDomain,
            this.barButtonItemDelete,
            this.barButtonItemSelectDeputy,
            this.barSubItemQueryType,
            this.barButtonItemSender,
            this.barButtonItemRecipient,
            this.barStaticItemStatus});
         this.barManager.MaxItemId = 19;
         this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditQuery,
            this.repositoryItemComboBoxQueryType});
         this.barManager.StatusBar = this.bar3;
         // 
         // bar1
         // 
         this.bar1.BarName = "Befehle";
         this.bar1.DockCol = 0;
         this.bar1.DockRow = 0;
         this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemQueryType, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
         this.bar1.OptionsBar.AllowQuickCustomization = false;
         this.bar1.OptionsBar.DrawDragBorder = false;
         this.bar1.OptionsBar.UseWholeRow = true;
         resources.ApplyResources(this.bar1, "bar1");
         // 
         // barStaticItem1
         // 
         this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
         this.barStaticItem1.Id = 1;
         this.barStaticItem1.Name = "barStaticItem1";
         this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
         // 
         // barEditQuery
         // 
         this.barEditQuery.Edit = this.repositoryItemTextEditQuery;
         this.barEditQuery.EditValue = "";
         resources.ApplyResources(this.barEditQuery, "barEditQuery");
         this.barEditQuery.Id = 0;
         this.barEditQuery.Name = "barEditQuery";
         // 
         // repositoryItemTextEditQuery
         // 
         resources.ApplyResources(this.repositoryItemTextEditQuery, "repositoryItemTextEditQuery");
         this.repositoryItemTextEditQuery.Name = "repositoryItemTextEditQuery";
         this.repositoryItemTextEditQuery.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditQuery_EditValueChanged);
         this.repositoryItemTextEditQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEditQuery_KeyDown);
         // 
         // barStaticItem2
         // 
         this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
         this.barStaticItem2.Id = 2;
         this.barStaticItem2.Name = "barStaticItem2";
         this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
         // 
         // barSubItemQueryType
         // 
         resources.ApplyResources(this.barSubItemQueryType, "barSubItemQueryType");
         this.barSubItemQueryType.Glyph = global::CalroRia.Properties.Resources.FilterEdit;
         this.barSubItemQueryType.Id = 15;
         this.barSubItemQueryType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSender),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecipient)});
         this.barSubItemQueryType.Name = "barSubItemQueryType";
         // 
         // barButtonItemSender
         // 
         this.barButtonItemSender.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemSender, "barButtonItemSender");
         this.barButtonItemSender.Down = true;
         this.barButtonItemSender.GroupIndex = 1;
         this.barButtonItemSender.Id = 16;
         this.barButtonItemSender.Name = "barButtonItemSender";
         this.barButtonItemSender.Tag = 1;
         this.barButtonItemSender.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.QueryType_DownChanged);
         // 
         // barButtonItemRecipient
         // 
         this.barButtonItemRecipient.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemRecipient, "barButtonItemRecipient");
         this.barButtonItemRecipient.GroupIndex = 1;
         this.barButtonItemRecipient.Id = 17;
         this.barButtonItemRecipient.Name = "barButtonItemRecipient";
         this.barButtonItemRecipient.Tag = 2;
         this.barButtonItemRecipient.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.QueryType_DownChanged);
         // 
         // barButtonItemSearch
         // 
         resources.ApplyResources(this.barButtonItemSearch, "barButtonItemSearch");
         this.barButtonItemSearch.Glyph = global::CalroRia.Properties.Resources.Search;
         this.barButtonItemSearch.Id = 6;
         this.barButtonItemSearch.Name = "barButtonItemSearch";
         this.barButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
         // 
         // bar3
         // 
         this.bar3.BarName = "Statusleiste";
         this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
         this.bar3.DockCol = 0;
         this.bar3.DockRow = 0;
         this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
         this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemStatus)});
         this.bar3.OptionsBar.AllowQuickCustomization = false;
         this.bar3.OptionsBar.DrawDragBorder = false;
         this.bar3.OptionsBar.UseWholeRow = true;
         resources.ApplyResources(this.bar3, "bar3");
         // 
         // barStaticItemStatus
         // 
         this.barStaticItemStatus.Id = 18;
         this.barStaticItemStatus.Name = "barStaticItemStatus";
         this.barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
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
         // barButtonItemViewMail
         // 
         resources.ApplyResources(this.barButtonItemViewMail, "barButtonItemViewMail");
         this.barButtonItemViewMail.Glyph = global::CalroRia.Properties.Resources.MailView;
         this.barButtonItemViewMail.Id = 7;
         this.barButtonItemViewMail.Name = "barButtonItemViewMail";
         this.barButtonItemViewMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewMail_ItemClick);
         // 
         // barSubItemDeliver
         // 
         resources.ApplyResources(this.barSubItemDeliver, "barSubItemDeliver");
         this.barSubItemDeliver.Glyph = global::CalroRia.Properties.Resources.MailDeliver;
         this.barSubItemDeliver.Id = 8;
         this.barSubItemDeliver.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeliver),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeliverAndWhitelistAddress),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeliverAndWhitelistDomain)});
         this.barSubItemDeliver.Name = "barSubItemDeliver";
         // 
         // barButtonItemDeliver
         // 
         resources.ApplyResources(this.barButtonItemDeliver, "barButtonItemDeliver");
         this.barButtonItemDeliver.Glyph = global::CalroRia.Properties.Resources.MailDeliver;
         this.barButtonItemDeliver.Id = 9;
         this.barButtonItemDeliver.Name = "barButtonItemDeliver";
         this.barButtonItemDeliver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliver_ItemClick);
         // 
         // barButtonItemDeliverAndWhitelistAddress
         // 
         resources.ApplyResources(this.barButtonItemDeliverAndWhitelistAddress, "barButtonItemDeliverAndWhitelistAddress");
         this.barButtonItemDeliverAndWhitelistAddress.Glyph = global::CalroRia.Properties.Resources.AWL;
         this.barButtonItemDeliverAndWhitelistAddress.Id = 10;
         this.barButtonItemDeliverAndWhitelistAddress.Name = "barButtonItemDeliverAndWhitelistAddress";
         this.barButtonItemDeliverAndWhitelistAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliverAndWhitelistAddress_ItemClick);
         // 
         // barButtonItemDeliverAndWhitelistDomain
         // 
         resources.ApplyResources(this.barButtonItemDeliverAndWhitelistDomain, "barButtonItemDeliverAndWhitelistDomain");
         this.barButtonItemDeliverAndWhitelistDomain.Glyph = global::CalroRia.Properties.Resources.DWL;
         this.barButtonItemDeliverAndWhitelistDomain.Id = 11;
         this.barButtonItemDeliverAndWhitelistDomain.Name = "barButtonItemDeliverAndWhitelistDomain";
         this.barButtonItemDeliverAndWhitelistDomain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliverAndWhitelistDomain_ItemClick);
         // 
         // barButtonItemDelete
         // 
         resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
         this.barButtonItemDelete.Glyph = global::CalroRia.Properties.Resources.Delete;
         this.barButtonItemDelete.Id = 12;
         this.barButtonItemDelete.Name = "barButtonItemDelete";
         this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
         // 
         // barButtonItemSelectDeputy
         // 
         resources.ApplyResources(this.barButtonItemSelectDeputy, "barButtonItemSelectDeputy");
         this.barButtonItemSelectDeputy.Id = 14;
         this.barButtonItemSelectDeputy.Name = "barButtonItemSelectDeputy";
         this.barButtonItemSelectDeputy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectDeputy_ItemClick);
         // 
         // repositoryItemComboBoxQueryType
         // 
         resources.ApplyResources(this.repositoryItemComboBoxQueryType, "repositoryItemComboBoxQueryType");
         this.repositoryItemComboBoxQueryType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxQueryType.Buttons"))))});
         this.repositoryItemComboBoxQueryType.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxQueryType.Items"),
            resources.GetString("repositoryItemComboBoxQueryType.Items1")});
         this.repositoryItemComboBoxQueryType.Name = "repositoryItemComboBoxQueryType";
         this.repositoryItemComboBoxQueryType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         // 
         // images
         // 
         this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
         this.images.Images.SetKeyName(0, "Ciss.png");
         // 
         // repositoryItemPictureEdit1
         // 
         this.repositoryItemPictureEdit1.LookAndFeel.SkinName = "Office 2010 Silver";
         this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
         // 
         // gridView
         // 
         this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnID,
            this.gridColumnDate,
            this.gridColumnSubject,
            this.gridColumnSender,
            this.gridColumnRecipient,
            this.gridColumnSize});
         this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
         this.gridView.GridControl = this.gcQueue;
         this.gridView.Images = this.images;
         this.gridView.Name = "gridView";
         this.gridView.OptionsBehavior.Editable = false;
         this.gridView.OptionsFilter.AllowFilterEditor = false;
         this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.gridView.OptionsSelection.MultiSelect = true;
         this.gridView.OptionsView.ShowGroupPanel = false;
         this.gridView.OptionsView.ShowIndicator = false;
         this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
         this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
         this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
         this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
         this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
         this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
         this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
         // 
         // gridColumnImage
         // 
         this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
         this.gridColumnImage.FieldName = "gridColumnImage";
         this.gridColumnImage.Name = "gridColumnImage";
         this.gridColumnImage.OptionsColumn.FixedWidth = true;
         this.gridColumnImage.OptionsColumn.ShowCaption = false;
         this.gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
         resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
         // 
         // gridColumnID
         // 
         resources.ApplyResources(this.gridColumnID, "gridColumnID");
         this.gridColumnID.FieldName = "MessageID";
         this.gridColumnID.Name = "gridColumnID";
         this.gridColumnID.OptionsColumn.FixedWidth = true;
         // 
         // gridColumnDate
         // 
         resources.ApplyResources(this.gridColumnDate, "gridColumnDate");
         this.gridColumnDate.DisplayFormat.FormatString = "G";
         this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.gridColumnDate.FieldName = "Date";
         this.gridColumnDate.Name = "gridColumnDate";
         this.gridColumnDate.OptionsColumn.FixedWidth = true;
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
         this.gridColumnSender.FieldName = "Sender";
         this.gridColumnSender.Name = "gridColumnSender";
         // 
         // gridColumnRecipient
         // 
         resources.ApplyResources(this.gridColumnRecipient, "gridColumnRecipient");
         this.gridColumnRecipient.FieldName = "Recipient";
         this.gridColumnRecipient.Name = "gridColumnRecipient";
         // 
         // gridColumnSize
         // 
         resources.ApplyResources(this.gridColumnSize, "gridColumnSize");
         this.gridColumnSize.FieldName = "Size";
         this.gridColumnSize.Name = "gridColumnSize";
         this.gridColumnSize.OptionsColumn.FixedWidth = true;
         // 
         // gcQueue
         // 
         resources.ApplyResources(this.gcQueue, "gcQueue");
         this.gcQueue.MainView = this.gridView;
         this.gcQueue.MenuManager = this.barManager;
         this.gcQueue.Name = "gcQueue";
         this.gcQueue.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
         this.gcQueue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
         // 
         // barSubItem1
         // 
         resources.ApplyResources(this.barSubItem1, "barSubItem1");
         this.barSubItem1.Id = 10;
         this.barSubItem1.Name = "barSubItem1";
         // 
         // popupMenu
         // 
         this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDeliver),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
         this.popupMenu.Manager = this.barManager;
         this.popupMenu.Name = "popupMenu";
         // 
         // loadingPanel
         // 
         this.loadingPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("loadingPanel.Appearance.BackColor")));
         this.loadingPanel.Appearance.Options.UseBackColor = true;
         this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         resources.ApplyResources(this.loadingPanel, "loadingPanel");
         this.loadingPanel.Name = "loadingPanel";
         // 
         // CissQueueView
         // 
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.loadingPanel);
         this.Controls.Add(this.gcQueue);
         this.Controls.Add(this.barDockControlLeft);
         this.Controls.Add(this.barDockControlRight);
         this.Controls.Add(this.barDockControlBottom);
         this.Controls.Add(this.barDockControlTop);
         this.Name = "CissQueueView";
         this.Load += new System.EventHandler(this.CissQueueView_Load);
         ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuery)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxQueryType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gcQueue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private DevExpress.XtraBars.BarManager barManager;
      private DevExpress.XtraBars.Bar bar1;
      private DevExpress.XtraBars.BarStaticItem barStaticItem1;
      private DevExpress.XtraBars.BarEditItem barEditQuery;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQuery;
      private DevExpress.XtraBars.BarStaticItem barStaticItem2;
      private DevExpress.XtraBars.Bar bar3;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      private DevExpress.Utils.ImageCollection images;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
      private DevExpress.XtraGrid.GridControl gcQueue;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
      private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnSender;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipient;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnSize;
      private DevExpress.XtraBars.BarButtonItem barButtonItemViewMail;
      private DevExpress.XtraBars.BarSubItem barSubItem1;
      private DevExpress.XtraBars.BarSubItem barSubItemDeliver;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDeliver;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDeliverAndWhitelistAddress;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDeliverAndWhitelistDomain;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
      private DevExpress.XtraBars.PopupMenu popupMenu;
      private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxQueryType;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSelectDeputy;
      private DevExpress.XtraBars.BarSubItem barSubItemQueryType;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSender;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRecipient;
      private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
      private CalroRia.Common.LoadingPanel loadingPanel;
   }
}
