namespace CalroRia
{
    partial class OutgoingQueueView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditQuery;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQuery;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarSubItem barSubItemQueryType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSender;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecipient;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gcQueue;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSender;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastTry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastResult;
        private CalroRia.Common.LoadingPanel loadingPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutgoingQueueView));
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
            this.gcQueue = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastTry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loadingPanel = new CalroRia.Common.LoadingPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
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
            this.barSubItemQueryType,
            this.barButtonItemSender,
            this.barButtonItemRecipient,
            this.barStaticItemStatus});
            this.barManager.MaxItemId = 8;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditQuery});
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
            this.barSubItemQueryType.Id = 4;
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
            this.barButtonItemSender.Id = 5;
            this.barButtonItemSender.Name = "barButtonItemSender";
            this.barButtonItemSender.Tag = 1;
            this.barButtonItemSender.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.QueryType_DownChanged);
            // 
            // barButtonItemRecipient
            // 
            this.barButtonItemRecipient.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemRecipient, "barButtonItemRecipient");
            this.barButtonItemRecipient.GroupIndex = 1;
            this.barButtonItemRecipient.Id = 6;
            this.barButtonItemRecipient.Name = "barButtonItemRecipient";
            this.barButtonItemRecipient.Tag = 2;
            this.barButtonItemRecipient.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.QueryType_DownChanged);
            // 
            // barButtonItemSearch
            // 
            resources.ApplyResources(this.barButtonItemSearch, "barButtonItemSearch");
            this.barButtonItemSearch.Glyph = global::CalroRia.Properties.Resources.Search;
            this.barButtonItemSearch.Id = 3;
            this.barButtonItemSearch.Name = "barButtonItemSearch";
            this.barButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearch_ItemClick);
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
            this.barStaticItemStatus.Id = 7;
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
            // gcQueue
            // 
            resources.ApplyResources(this.gcQueue, "gcQueue");
            this.gcQueue.MainView = this.gridView;
            this.gcQueue.MenuManager = this.barManager;
            this.gcQueue.Name = "gcQueue";
            this.gcQueue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnDate,
            this.gridColumnSubject,
            this.gridColumnSender,
            this.gridColumnRecipient,
            this.gridColumnSize,
            this.gridColumnLastTry,
            this.gridColumnLastResult});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gcQueue;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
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
            this.gridColumnSize.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumnLastTry
            // 
            resources.ApplyResources(this.gridColumnLastTry, "gridColumnLastTry");
            this.gridColumnLastTry.DisplayFormat.FormatString = "G";
            this.gridColumnLastTry.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnLastTry.FieldName = "LastTry";
            this.gridColumnLastTry.Name = "gridColumnLastTry";
            this.gridColumnLastTry.OptionsColumn.FixedWidth = true;
            // 
            // gridColumnLastResult
            // 
            resources.ApplyResources(this.gridColumnLastResult, "gridColumnLastResult");
            this.gridColumnLastResult.FieldName = "LastResult";
            this.gridColumnLastResult.Name = "gridColumnLastResult";
            // 
            // loadingPanel
            // 
            this.loadingPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("loadingPanel.Appearance.BackColor")));
            this.loadingPanel.Appearance.Options.UseBackColor = true;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.loadingPanel, "loadingPanel");
            this.loadingPanel.Name = "loadingPanel";
            // 
            // OutgoingQueueView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.gcQueue);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OutgoingQueueView";
            this.Load += new System.EventHandler(this.OutgoingQueueView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
