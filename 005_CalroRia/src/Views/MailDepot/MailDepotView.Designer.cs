namespace CalroRia.Views.MailDepot
{
    partial class MailDepotView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotView));
            this.mainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.loadingPanel = new CalroRia.Common.LoadingPanel();
            this.gcMailDepot = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAttachments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMailSealer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnSubject = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSender = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRecipient = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnAttachments = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMailSealer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.categoryTreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.savedQueriesView = new CalroRia.Views.MailDepot.SavedQueriesView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemSearch = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditQuery = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barSubItemSearchFields = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSearchFields_0 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFields_10 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemIncludeDeletedMails = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItemSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdvancedSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveQuery = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemShowTreeList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemReadingArea = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemReadingAreaOff = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReadingAreaBottom = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReadingAreaRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHideSavedQueries = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHideCategories = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemAudit = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockImages = new DevExpress.Utils.ImageCollection(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.categoriesDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.categoryTreeView = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.savedQueriesDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barButtonItemViewMail = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveMailSealerMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeliverMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemForwardMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAssignToCategory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSuggestForCategory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemoveFromCategory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenWithOutlook = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBoxQueryType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.repositoryItemRangeTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
            this.repositoryItemRangeTrackBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainerControl)).BeginInit();
            this.mainSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMailDepot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockImages)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.categoriesDockPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryTreeView)).BeginInit();
            this.savedQueriesDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxQueryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitContainerControl
            // 
            resources.ApplyResources(this.mainSplitContainerControl, "mainSplitContainerControl");
            this.mainSplitContainerControl.Horizontal = false;
            this.mainSplitContainerControl.Name = "mainSplitContainerControl";
            // 
            // mainSplitContainerControl.Panel1
            // 
            this.mainSplitContainerControl.Panel1.Controls.Add(this.loadingPanel);
            this.mainSplitContainerControl.Panel1.Controls.Add(this.gcMailDepot);
            this.mainSplitContainerControl.Panel1.Controls.Add(this.treeList);
            resources.ApplyResources(this.mainSplitContainerControl.Panel1, "mainSplitContainerControl.Panel1");
            resources.ApplyResources(this.mainSplitContainerControl.Panel2, "mainSplitContainerControl.Panel2");
            this.mainSplitContainerControl.SplitterPosition = 286;
            // 
            // loadingPanel
            // 
            this.loadingPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("loadingPanel.Appearance.BackColor")));
            this.loadingPanel.Appearance.Options.UseBackColor = true;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.loadingPanel, "loadingPanel");
            this.loadingPanel.Name = "loadingPanel";
            // 
            // gcMailDepot
            // 
            resources.ApplyResources(this.gcMailDepot, "gcMailDepot");
            this.gcMailDepot.MainView = this.gridView;
            this.gcMailDepot.Name = "gcMailDepot";
            this.gcMailDepot.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gcMailDepot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridColumnSize,
            this.gridColumnAttachments,
            this.gridColumnMailSealer});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gcMailDepot;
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
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnImage.FieldName = "gridColumnImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.FixedWidth = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            resources.ApplyResources(this.repositoryItemPictureEdit2, "repositoryItemPictureEdit2");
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
            this.gridColumnSender.FieldName = "gridColumnSender";
            this.gridColumnSender.Name = "gridColumnSender";
            this.gridColumnSender.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnRecipient
            // 
            resources.ApplyResources(this.gridColumnRecipient, "gridColumnRecipient");
            this.gridColumnRecipient.FieldName = "gridColumnRecipient";
            this.gridColumnRecipient.Name = "gridColumnRecipient";
            this.gridColumnRecipient.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnSize
            // 
            resources.ApplyResources(this.gridColumnSize, "gridColumnSize");
            this.gridColumnSize.FieldName = "Size";
            this.gridColumnSize.Name = "gridColumnSize";
            this.gridColumnSize.OptionsColumn.FixedWidth = true;
            // 
            // gridColumnAttachments
            // 
            resources.ApplyResources(this.gridColumnAttachments, "gridColumnAttachments");
            this.gridColumnAttachments.FieldName = "gridColumnAttachments";
            this.gridColumnAttachments.Name = "gridColumnAttachments";
            this.gridColumnAttachments.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnMailSealer
            // 
            this.gridColumnMailSealer.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnMailSealer.FieldName = "gridColumnMailSealer";
            this.gridColumnMailSealer.Name = "gridColumnMailSealer";
            this.gridColumnMailSealer.OptionsColumn.FixedWidth = true;
            this.gridColumnMailSealer.OptionsColumn.ShowCaption = false;
            this.gridColumnMailSealer.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnMailSealer, "gridColumnMailSealer");
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            this.images.InsertImage(global::CalroRia.Properties.Resources.Category, "Category", typeof(global::CalroRia.Properties.Resources), 0);
            this.images.Images.SetKeyName(0, "Category");
            this.images.InsertImage(global::CalroRia.Properties.Resources.Passphrase, "Passphrase", typeof(global::CalroRia.Properties.Resources), 1);
            this.images.Images.SetKeyName(1, "Passphrase");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailOutgoing, "MailOutgoing", typeof(global::CalroRia.Properties.Resources), 2);
            this.images.Images.SetKeyName(2, "MailOutgoing");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailIncoming, "MailIncoming", typeof(global::CalroRia.Properties.Resources), 3);
            this.images.Images.SetKeyName(3, "MailIncoming");
            this.images.InsertImage(global::CalroRia.Properties.Resources.MailInternal, "MailInternal", typeof(global::CalroRia.Properties.Resources), 4);
            this.images.Images.SetKeyName(4, "MailInternal");
            this.images.InsertImage(global::CalroRia.Properties.Resources.Outlook, "Outlook", typeof(global::CalroRia.Properties.Resources), 5);
            this.images.Images.SetKeyName(5, "Outlook");
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnSubject,
            this.treeListColumnDate,
            this.treeListColumnSender,
            this.treeListColumnRecipient,
            this.treeListColumnSize,
            this.treeListColumnAttachments,
            this.treeListColumnMailSealer});
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.KeyFieldName = "RfcMsgID";
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsBehavior.ImmediateEditor = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsSelection.MultiSelect = true;
            this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "RfcParentMsgID";
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3,
            this.repositoryItemPictureEdit4});
            this.treeList.StateImageList = this.images;
            this.treeList.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.treeList_GetNodeDisplayValue);
            this.treeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.SelectionChanged += new System.EventHandler(this.treeList_SelectionChanged);
            this.treeList.DoubleClick += new System.EventHandler(this.treeList_DoubleClick);
            this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDown);
            this.treeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseUp);
            // 
            // treeListColumnSubject
            // 
            resources.ApplyResources(this.treeListColumnSubject, "treeListColumnSubject");
            this.treeListColumnSubject.FieldName = "Subject";
            this.treeListColumnSubject.Name = "treeListColumnSubject";
            // 
            // treeListColumnDate
            // 
            resources.ApplyResources(this.treeListColumnDate, "treeListColumnDate");
            this.treeListColumnDate.FieldName = "treeListColumnDate";
            this.treeListColumnDate.Name = "treeListColumnDate";
            this.treeListColumnDate.OptionsColumn.FixedWidth = true;
            // 
            // treeListColumnSender
            // 
            resources.ApplyResources(this.treeListColumnSender, "treeListColumnSender");
            this.treeListColumnSender.FieldName = "treeListColumnSender";
            this.treeListColumnSender.Name = "treeListColumnSender";
            // 
            // treeListColumnRecipient
            // 
            resources.ApplyResources(this.treeListColumnRecipient, "treeListColumnRecipient");
            this.treeListColumnRecipient.FieldName = "treeListColumnRecipient";
            this.treeListColumnRecipient.Name = "treeListColumnRecipient";
            // 
            // treeListColumnSize
            // 
            resources.ApplyResources(this.treeListColumnSize, "treeListColumnSize");
            this.treeListColumnSize.FieldName = "Size";
            this.treeListColumnSize.Name = "treeListColumnSize";
            this.treeListColumnSize.OptionsColumn.FixedWidth = true;
            // 
            // treeListColumnAttachments
            // 
            resources.ApplyResources(this.treeListColumnAttachments, "treeListColumnAttachments");
            this.treeListColumnAttachments.FieldName = "treeListColumnAttachments";
            this.treeListColumnAttachments.Name = "treeListColumnAttachments";
            // 
            // treeListColumnMailSealer
            // 
            resources.ApplyResources(this.treeListColumnMailSealer, "treeListColumnMailSealer");
            this.treeListColumnMailSealer.ColumnEdit = this.repositoryItemPictureEdit4;
            this.treeListColumnMailSealer.FieldName = "treeListColumnMailSealer";
            this.treeListColumnMailSealer.Name = "treeListColumnMailSealer";
            this.treeListColumnMailSealer.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            resources.ApplyResources(this.repositoryItemPictureEdit4, "repositoryItemPictureEdit4");
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            resources.ApplyResources(this.repositoryItemPictureEdit3, "repositoryItemPictureEdit3");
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
            // savedQueriesView
            // 
            resources.ApplyResources(this.savedQueriesView, "savedQueriesView");
            this.savedQueriesView.Name = "savedQueriesView";
            this.savedQueriesView.SavedQueryStore = null;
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
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemSearch,
            this.barStaticItem1,
            this.barButtonItemSearch,
            this.barSubItemSearchFields,
            this.barButtonItemViewMail,
            this.barButtonItemSearchFields_0,
            this.barButtonItemSearchFields_1,
            this.barButtonItemSearchFields_2,
            this.barButtonItemSearchFields_3,
            this.barButtonItemSearchFields_5,
            this.barButtonItemSearchFields_4,
            this.barButtonItemSearchFields_6,
            this.barButtonItemSearchFields_7,
            this.barButtonItemSearchFields_8,
            this.barButtonItemSearchFields_9,
            this.barButtonItemSearchFields_10,
            this.barButtonItemSaveMessage,
            this.barButtonItemSaveMailSealerMessage,
            this.barButtonItemDeliverMessage,
            this.barButtonItemForwardMessage,
            this.barButtonItemShowHistory,
            this.barStaticItemStatus,
            this.barButtonItemAdvancedSearch,
            this.barButtonItemAssignToCategory,
            this.barButtonItemSuggestForCategory,
            this.barButtonItemRemoveFromCategory,
            this.barStaticItemAudit,
            this.barEditItemIncludeDeletedMails,
            this.barButtonItemSaveQuery,
            this.barSubItemLayout,
            this.barButtonItemHideSavedQueries,
            this.barButtonItemHideCategories,
            this.barSubItemReadingArea,
            this.barButtonItemReadingAreaOff,
            this.barButtonItemReadingAreaBottom,
            this.barButtonItemReadingAreaRight,
            this.barButtonItemShowTreeList,
            this.barButtonItemOpenWithOutlook});
            this.barManager.MaxItemId = 62;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditQuery,
            this.repositoryItemComboBoxQueryType,
            this.repositoryItemCheckEdit1,
            this.repositoryItemZoomTrackBar1,
            this.repositoryItemRangeTrackBar1,
            this.repositoryItemRangeTrackBar2});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSearch),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemSearchFields, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemIncludeDeletedMails, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSearch, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdvancedSearch, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSaveQuery, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemLayout, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // 
            // barEditItemSearch
            // 
            this.barEditItemSearch.Edit = this.repositoryItemTextEditQuery;
            this.barEditItemSearch.EditValue = "";
            resources.ApplyResources(this.barEditItemSearch, "barEditItemSearch");
            this.barEditItemSearch.Id = 0;
            this.barEditItemSearch.Name = "barEditItemSearch";
            // 
            // repositoryItemTextEditQuery
            // 
            resources.ApplyResources(this.repositoryItemTextEditQuery, "repositoryItemTextEditQuery");
            this.repositoryItemTextEditQuery.Name = "repositoryItemTextEditQuery";
            this.repositoryItemTextEditQuery.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditQuery_EditValueChanged);
            this.repositoryItemTextEditQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEditQuery_KeyDown);
            // 
            // barSubItemSearchFields
            // 
            resources.ApplyResources(this.barSubItemSearchFields, "barSubItemSearchFields");
            this.barSubItemSearchFields.Id = 17;
            this.barSubItemSearchFields.ImageOptions.Image = global::CalroRia.Properties.Resources.FilterEdit;
            this.barSubItemSearchFields.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_0),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFields_10)});
            this.barSubItemSearchFields.Name = "barSubItemSearchFields";
            // 
            // barButtonItemSearchFields_0
            // 
            this.barButtonItemSearchFields_0.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_0, "barButtonItemSearchFields_0");
            this.barButtonItemSearchFields_0.GroupIndex = 1;
            this.barButtonItemSearchFields_0.Id = 19;
            this.barButtonItemSearchFields_0.Name = "barButtonItemSearchFields_0";
            this.barButtonItemSearchFields_0.Tag = 0;
            this.barButtonItemSearchFields_0.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_1
            // 
            this.barButtonItemSearchFields_1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_1, "barButtonItemSearchFields_1");
            this.barButtonItemSearchFields_1.GroupIndex = 1;
            this.barButtonItemSearchFields_1.Id = 20;
            this.barButtonItemSearchFields_1.Name = "barButtonItemSearchFields_1";
            this.barButtonItemSearchFields_1.Tag = 1;
            this.barButtonItemSearchFields_1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_2
            // 
            this.barButtonItemSearchFields_2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_2, "barButtonItemSearchFields_2");
            this.barButtonItemSearchFields_2.GroupIndex = 1;
            this.barButtonItemSearchFields_2.Id = 21;
            this.barButtonItemSearchFields_2.Name = "barButtonItemSearchFields_2";
            this.barButtonItemSearchFields_2.Tag = 2;
            this.barButtonItemSearchFields_2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_3
            // 
            this.barButtonItemSearchFields_3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_3, "barButtonItemSearchFields_3");
            this.barButtonItemSearchFields_3.GroupIndex = 1;
            this.barButtonItemSearchFields_3.Id = 22;
            this.barButtonItemSearchFields_3.Name = "barButtonItemSearchFields_3";
            this.barButtonItemSearchFields_3.Tag = 3;
            this.barButtonItemSearchFields_3.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_4
            // 
            this.barButtonItemSearchFields_4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_4, "barButtonItemSearchFields_4");
            this.barButtonItemSearchFields_4.GroupIndex = 1;
            this.barButtonItemSearchFields_4.Id = 24;
            this.barButtonItemSearchFields_4.Name = "barButtonItemSearchFields_4";
            this.barButtonItemSearchFields_4.Tag = 4;
            this.barButtonItemSearchFields_4.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_5
            // 
            this.barButtonItemSearchFields_5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_5, "barButtonItemSearchFields_5");
            this.barButtonItemSearchFields_5.GroupIndex = 1;
            this.barButtonItemSearchFields_5.Id = 23;
            this.barButtonItemSearchFields_5.Name = "barButtonItemSearchFields_5";
            this.barButtonItemSearchFields_5.Tag = 5;
            this.barButtonItemSearchFields_5.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_6
            // 
            this.barButtonItemSearchFields_6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_6, "barButtonItemSearchFields_6");
            this.barButtonItemSearchFields_6.GroupIndex = 1;
            this.barButtonItemSearchFields_6.Id = 25;
            this.barButtonItemSearchFields_6.Name = "barButtonItemSearchFields_6";
            this.barButtonItemSearchFields_6.Tag = 6;
            this.barButtonItemSearchFields_6.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_7
            // 
            this.barButtonItemSearchFields_7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_7, "barButtonItemSearchFields_7");
            this.barButtonItemSearchFields_7.GroupIndex = 1;
            this.barButtonItemSearchFields_7.Id = 26;
            this.barButtonItemSearchFields_7.Name = "barButtonItemSearchFields_7";
            this.barButtonItemSearchFields_7.Tag = 7;
            this.barButtonItemSearchFields_7.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_8
            // 
            this.barButtonItemSearchFields_8.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_8, "barButtonItemSearchFields_8");
            this.barButtonItemSearchFields_8.Down = true;
            this.barButtonItemSearchFields_8.GroupIndex = 1;
            this.barButtonItemSearchFields_8.Id = 27;
            this.barButtonItemSearchFields_8.Name = "barButtonItemSearchFields_8";
            this.barButtonItemSearchFields_8.Tag = 8;
            this.barButtonItemSearchFields_8.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_9
            // 
            this.barButtonItemSearchFields_9.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_9, "barButtonItemSearchFields_9");
            this.barButtonItemSearchFields_9.GroupIndex = 1;
            this.barButtonItemSearchFields_9.Id = 28;
            this.barButtonItemSearchFields_9.Name = "barButtonItemSearchFields_9";
            this.barButtonItemSearchFields_9.Tag = 9;
            this.barButtonItemSearchFields_9.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barButtonItemSearchFields_10
            // 
            this.barButtonItemSearchFields_10.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemSearchFields_10, "barButtonItemSearchFields_10");
            this.barButtonItemSearchFields_10.GroupIndex = 1;
            this.barButtonItemSearchFields_10.Id = 29;
            this.barButtonItemSearchFields_10.Name = "barButtonItemSearchFields_10";
            this.barButtonItemSearchFields_10.Tag = 10;
            this.barButtonItemSearchFields_10.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFields_DownChanged);
            // 
            // barEditItemIncludeDeletedMails
            // 
            resources.ApplyResources(this.barEditItemIncludeDeletedMails, "barEditItemIncludeDeletedMails");
            this.barEditItemIncludeDeletedMails.Edit = this.repositoryItemCheckEdit1;
            this.barEditItemIncludeDeletedMails.EditValue = false;
            this.barEditItemIncludeDeletedMails.Id = 46;
            this.barEditItemIncludeDeletedMails.Name = "barEditItemIncludeDeletedMails";
            this.barEditItemIncludeDeletedMails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItemIncludeDeletedMails.EditValueChanged += new System.EventHandler(this.barEditItemIncludeDeletedMails_EditValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barButtonItemSearch
            // 
            resources.ApplyResources(this.barButtonItemSearch, "barButtonItemSearch");
            this.barButtonItemSearch.Id = 8;
            this.barButtonItemSearch.ImageOptions.Image = global::CalroRia.Properties.Resources.Search;
            this.barButtonItemSearch.Name = "barButtonItemSearch";
            this.barButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearch_ItemClick);
            // 
            // barButtonItemAdvancedSearch
            // 
            resources.ApplyResources(this.barButtonItemAdvancedSearch, "barButtonItemAdvancedSearch");
            this.barButtonItemAdvancedSearch.Id = 37;
            this.barButtonItemAdvancedSearch.ImageOptions.Image = global::CalroRia.Properties.Resources.AdvancedSearch;
            this.barButtonItemAdvancedSearch.Name = "barButtonItemAdvancedSearch";
            this.barButtonItemAdvancedSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdvancedSearch_ItemClick);
            // 
            // barButtonItemSaveQuery
            // 
            resources.ApplyResources(this.barButtonItemSaveQuery, "barButtonItemSaveQuery");
            this.barButtonItemSaveQuery.Id = 51;
            this.barButtonItemSaveQuery.ImageOptions.Image = global::CalroRia.Properties.Resources.SaveQuery;
            this.barButtonItemSaveQuery.Name = "barButtonItemSaveQuery";
            this.barButtonItemSaveQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveQuery_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barSubItemLayout, "barSubItemLayout");
            this.barSubItemLayout.Id = 52;
            this.barSubItemLayout.ImageOptions.Image = global::CalroRia.Properties.Resources.ViewSetting;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowTreeList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemReadingArea, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHideSavedQueries, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHideCategories)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barButtonItemShowTreeList
            // 
            this.barButtonItemShowTreeList.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemShowTreeList, "barButtonItemShowTreeList");
            this.barButtonItemShowTreeList.Id = 59;
            this.barButtonItemShowTreeList.Name = "barButtonItemShowTreeList";
            this.barButtonItemShowTreeList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowTreeList_ItemClick);
            // 
            // barSubItemReadingArea
            // 
            resources.ApplyResources(this.barSubItemReadingArea, "barSubItemReadingArea");
            this.barSubItemReadingArea.Id = 55;
            this.barSubItemReadingArea.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReadingAreaOff),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReadingAreaBottom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReadingAreaRight)});
            this.barSubItemReadingArea.Name = "barSubItemReadingArea";
            // 
            // barButtonItemReadingAreaOff
            // 
            this.barButtonItemReadingAreaOff.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemReadingAreaOff, "barButtonItemReadingAreaOff");
            this.barButtonItemReadingAreaOff.Down = true;
            this.barButtonItemReadingAreaOff.GroupIndex = 11;
            this.barButtonItemReadingAreaOff.Id = 56;
            this.barButtonItemReadingAreaOff.Name = "barButtonItemReadingAreaOff";
            this.barButtonItemReadingAreaOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItembarButtonItemReadingAreaOff_ItemClick);
            // 
            // barButtonItemReadingAreaBottom
            // 
            this.barButtonItemReadingAreaBottom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemReadingAreaBottom, "barButtonItemReadingAreaBottom");
            this.barButtonItemReadingAreaBottom.GroupIndex = 11;
            this.barButtonItemReadingAreaBottom.Id = 57;
            this.barButtonItemReadingAreaBottom.Name = "barButtonItemReadingAreaBottom";
            this.barButtonItemReadingAreaBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReadingAreaBottom_ItemClick);
            // 
            // barButtonItemReadingAreaRight
            // 
            this.barButtonItemReadingAreaRight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemReadingAreaRight, "barButtonItemReadingAreaRight");
            this.barButtonItemReadingAreaRight.GroupIndex = 11;
            this.barButtonItemReadingAreaRight.Id = 58;
            this.barButtonItemReadingAreaRight.Name = "barButtonItemReadingAreaRight";
            this.barButtonItemReadingAreaRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReadingAreaRight_ItemClick);
            // 
            // barButtonItemHideSavedQueries
            // 
            this.barButtonItemHideSavedQueries.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemHideSavedQueries, "barButtonItemHideSavedQueries");
            this.barButtonItemHideSavedQueries.Id = 53;
            this.barButtonItemHideSavedQueries.Name = "barButtonItemHideSavedQueries";
            this.barButtonItemHideSavedQueries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHideSavedQueries_ItemClick);
            // 
            // barButtonItemHideCategories
            // 
            this.barButtonItemHideCategories.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemHideCategories, "barButtonItemHideCategories");
            this.barButtonItemHideCategories.Id = 54;
            this.barButtonItemHideCategories.Name = "barButtonItemHideCategories";
            this.barButtonItemHideCategories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHideCategories_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemStatus),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItemAudit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Id = 36;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            // 
            // barStaticItemAudit
            // 
            resources.ApplyResources(this.barStaticItemAudit, "barStaticItemAudit");
            this.barStaticItemAudit.Id = 44;
            this.barStaticItemAudit.ImageOptions.Image = global::CalroRia.Properties.Resources.Audit;
            this.barStaticItemAudit.Name = "barStaticItemAudit";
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
            // dockManager
            // 
            this.dockManager.DockingOptions.ShowAutoHideButton = false;
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.Form = this;
            this.dockManager.Images = this.dockImages;
            this.dockManager.LayoutVersion = "2";
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.dockManager_BeforeLoadLayout);
            // 
            // dockImages
            // 
            this.dockImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("dockImages.ImageStream")));
            this.dockImages.InsertImage(global::CalroRia.Properties.Resources.Search, "Search", typeof(global::CalroRia.Properties.Resources), 0);
            this.dockImages.Images.SetKeyName(0, "Search");
            this.dockImages.InsertImage(global::CalroRia.Properties.Resources.Category, "Category", typeof(global::CalroRia.Properties.Resources), 1);
            this.dockImages.Images.SetKeyName(1, "Category");
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.categoriesDockPanel;
            this.panelContainer1.Controls.Add(this.savedQueriesDockPanel);
            this.panelContainer1.Controls.Add(this.categoriesDockPanel);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("4c89113c-bfdf-4808-9424-607302ded8e8");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 200);
            this.panelContainer1.Tabbed = true;
            // 
            // categoriesDockPanel
            // 
            this.categoriesDockPanel.Controls.Add(this.controlContainer1);
            this.categoriesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.categoriesDockPanel.FloatVertical = true;
            this.categoriesDockPanel.ID = new System.Guid("4f73a8ba-cbd8-44e3-995c-0843e3535e54");
            this.categoriesDockPanel.Image = global::CalroRia.Properties.Resources.Category;
            this.categoriesDockPanel.ImageIndex = 1;
            resources.ApplyResources(this.categoriesDockPanel, "categoriesDockPanel");
            this.categoriesDockPanel.Name = "categoriesDockPanel";
            this.categoriesDockPanel.OriginalSize = new System.Drawing.Size(182, 780);
            this.categoriesDockPanel.Click += new System.EventHandler(this.categoriesDockPanel_Click);
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.categoryTreeView);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // categoryTreeView
            // 
            this.categoryTreeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.categoryTreeView, "categoryTreeView");
            this.categoryTreeView.Name = "categoryTreeView";
            this.categoryTreeView.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.categoryTreeView.OptionsBehavior.Editable = false;
            this.categoryTreeView.OptionsView.ShowCheckBoxes = true;
            this.categoryTreeView.OptionsView.ShowColumns = false;
            this.categoryTreeView.OptionsView.ShowHorzLines = false;
            this.categoryTreeView.OptionsView.ShowIndicator = false;
            this.categoryTreeView.OptionsView.ShowVertLines = false;
            this.categoryTreeView.SelectImageList = this.categoryTreeImageList;
            this.categoryTreeView.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.categoryTreeView_NodeChanged);
            this.categoryTreeView.DoubleClick += new System.EventHandler(this.categoryTreeView_DoubleClick);
            this.categoryTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.categoryTreeView_KeyDown);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // savedQueriesDockPanel
            // 
            this.savedQueriesDockPanel.Controls.Add(this.dockPanel1_Container);
            this.savedQueriesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.savedQueriesDockPanel.FloatVertical = true;
            this.savedQueriesDockPanel.ID = new System.Guid("a7017145-08fc-4f1e-b61b-911f935a1c6d");
            this.savedQueriesDockPanel.Image = global::CalroRia.Properties.Resources.Search;
            this.savedQueriesDockPanel.ImageIndex = 0;
            resources.ApplyResources(this.savedQueriesDockPanel, "savedQueriesDockPanel");
            this.savedQueriesDockPanel.Name = "savedQueriesDockPanel";
            this.savedQueriesDockPanel.OriginalSize = new System.Drawing.Size(182, 780);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.savedQueriesView);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // barButtonItemViewMail
            // 
            resources.ApplyResources(this.barButtonItemViewMail, "barButtonItemViewMail");
            this.barButtonItemViewMail.Id = 18;
            this.barButtonItemViewMail.ImageOptions.Image = global::CalroRia.Properties.Resources.MailView;
            this.barButtonItemViewMail.Name = "barButtonItemViewMail";
            this.barButtonItemViewMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewMail_ItemClick);
            // 
            // barButtonItemSaveMessage
            // 
            resources.ApplyResources(this.barButtonItemSaveMessage, "barButtonItemSaveMessage");
            this.barButtonItemSaveMessage.Id = 31;
            this.barButtonItemSaveMessage.ImageOptions.Image = global::CalroRia.Properties.Resources.Disk;
            this.barButtonItemSaveMessage.Name = "barButtonItemSaveMessage";
            this.barButtonItemSaveMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveMessage_ItemClick);
            // 
            // barButtonItemSaveMailSealerMessage
            // 
            resources.ApplyResources(this.barButtonItemSaveMailSealerMessage, "barButtonItemSaveMailSealerMessage");
            this.barButtonItemSaveMailSealerMessage.Id = 32;
            this.barButtonItemSaveMailSealerMessage.ImageOptions.Image = global::CalroRia.Properties.Resources.Disk;
            this.barButtonItemSaveMailSealerMessage.Name = "barButtonItemSaveMailSealerMessage";
            this.barButtonItemSaveMailSealerMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveMailSealerMessage_ItemClick);
            // 
            // barButtonItemDeliverMessage
            // 
            resources.ApplyResources(this.barButtonItemDeliverMessage, "barButtonItemDeliverMessage");
            this.barButtonItemDeliverMessage.Id = 33;
            this.barButtonItemDeliverMessage.ImageOptions.Image = global::CalroRia.Properties.Resources.MailDeliver;
            this.barButtonItemDeliverMessage.Name = "barButtonItemDeliverMessage";
            this.barButtonItemDeliverMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliverMessage_ItemClick);
            // 
            // barButtonItemForwardMessage
            // 
            resources.ApplyResources(this.barButtonItemForwardMessage, "barButtonItemForwardMessage");
            this.barButtonItemForwardMessage.Id = 34;
            this.barButtonItemForwardMessage.ImageOptions.Image = global::CalroRia.Properties.Resources.MailDeliver;
            this.barButtonItemForwardMessage.Name = "barButtonItemForwardMessage";
            this.barButtonItemForwardMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemForwardMessage_ItemClick);
            // 
            // barButtonItemShowHistory
            // 
            resources.ApplyResources(this.barButtonItemShowHistory, "barButtonItemShowHistory");
            this.barButtonItemShowHistory.Id = 35;
            this.barButtonItemShowHistory.ImageOptions.Image = global::CalroRia.Properties.Resources.History;
            this.barButtonItemShowHistory.Name = "barButtonItemShowHistory";
            this.barButtonItemShowHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowHistory_ItemClick);
            // 
            // barButtonItemAssignToCategory
            // 
            resources.ApplyResources(this.barButtonItemAssignToCategory, "barButtonItemAssignToCategory");
            this.barButtonItemAssignToCategory.Id = 41;
            this.barButtonItemAssignToCategory.ImageOptions.Image = global::CalroRia.Properties.Resources.CategoryAdd;
            this.barButtonItemAssignToCategory.Name = "barButtonItemAssignToCategory";
            this.barButtonItemAssignToCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAssignToCategory_ItemClick);
            // 
            // barButtonItemSuggestForCategory
            // 
            resources.ApplyResources(this.barButtonItemSuggestForCategory, "barButtonItemSuggestForCategory");
            this.barButtonItemSuggestForCategory.Id = 42;
            this.barButtonItemSuggestForCategory.ImageOptions.Image = global::CalroRia.Properties.Resources.CategorySuggest;
            this.barButtonItemSuggestForCategory.Name = "barButtonItemSuggestForCategory";
            this.barButtonItemSuggestForCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSuggestForCategory_ItemClick);
            // 
            // barButtonItemRemoveFromCategory
            // 
            resources.ApplyResources(this.barButtonItemRemoveFromCategory, "barButtonItemRemoveFromCategory");
            this.barButtonItemRemoveFromCategory.Id = 43;
            this.barButtonItemRemoveFromCategory.ImageOptions.Image = global::CalroRia.Properties.Resources.CategoryRemove;
            this.barButtonItemRemoveFromCategory.Name = "barButtonItemRemoveFromCategory";
            this.barButtonItemRemoveFromCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemoveFromCategory_ItemClick);
            // 
            // barButtonItemOpenWithOutlook
            // 
            resources.ApplyResources(this.barButtonItemOpenWithOutlook, "barButtonItemOpenWithOutlook");
            this.barButtonItemOpenWithOutlook.Id = 61;
            this.barButtonItemOpenWithOutlook.ImageOptions.Image = global::CalroRia.Properties.Resources.Outlook;
            this.barButtonItemOpenWithOutlook.Name = "barButtonItemOpenWithOutlook";
            this.barButtonItemOpenWithOutlook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenWithOutlook_ItemClick);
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
            this.repositoryItemComboBoxQueryType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.Middle = 5;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            // 
            // repositoryItemRangeTrackBar1
            // 
            this.repositoryItemRangeTrackBar1.Name = "repositoryItemRangeTrackBar1";
            // 
            // repositoryItemRangeTrackBar2
            // 
            this.repositoryItemRangeTrackBar2.Name = "repositoryItemRangeTrackBar2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenWithOutlook),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSaveMessage, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSaveMailSealerMessage, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowHistory),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeliverMessage, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemForwardMessage, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAssignToCategory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSuggestForCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemoveFromCategory)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // MailDepotView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.mainSplitContainerControl);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MailDepotView";
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainerControl)).EndInit();
            this.mainSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMailDepot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockImages)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.categoriesDockPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.categoryTreeView)).EndInit();
            this.savedQueriesDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxQueryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraGrid.GridControl gcMailDepot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAttachments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMailSealer;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItemSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQuery;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
        private DevExpress.XtraBars.BarSubItem barSubItemSearchFields;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxQueryType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewMail;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_0;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_8;
        private System.Windows.Forms.ImageList categoryTreeImageList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_9;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFields_10;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveMailSealerMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeliverMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemForwardMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowHistory;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdvancedSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAssignToCategory;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSuggestForCategory;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveFromCategory;
        private DevExpress.XtraBars.BarStaticItem barStaticItemAudit;
        private DevExpress.XtraBars.BarEditItem barEditItemIncludeDeletedMails;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar repositoryItemRangeTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar repositoryItemRangeTrackBar2;
        private CalroRia.Common.LoadingPanel loadingPanel;
        private DevExpress.XtraEditors.SplitContainerControl mainSplitContainerControl;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSubject;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSender;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRecipient;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAttachments;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMailSealer;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private SavedQueriesView savedQueriesView;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel savedQueriesDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel categoriesDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.Utils.ImageCollection dockImages;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveQuery;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHideSavedQueries;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHideCategories;
        private DevExpress.XtraBars.BarSubItem barSubItemReadingArea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReadingAreaOff;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReadingAreaBottom;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReadingAreaRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowTreeList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenWithOutlook;
        private DevExpress.XtraTreeList.TreeList categoryTreeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
