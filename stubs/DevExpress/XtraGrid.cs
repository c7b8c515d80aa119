// Stands in for the DevExpress WinForms controls: the grid control and its grid view, drawn by a System.Windows.Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Shows its data source through its main view (a GridView).</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Grid = new GridGrid { Dock = DockStyle.Fill };
            Controls.Add(Grid);
        }

        internal GridGrid Grid { get; }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public IDXMenuManager MenuManager { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        /// <summary>Reads the data source again, e.g. after rows were added to the bound list.</summary>
        public void RefreshDataSource() => mainView?.RefreshData();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A control put on the grid (a loading panel) lies over the rows.
            if (e.Control != Grid) e.Control.BringToFront();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            (mainView as GridView)?.EnsureShown();
            base.OnLayout(levent);
        }

        public void BeginInit() { }
        public void EndInit() { mainView?.RefreshData(); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) Add(view);
        }
    }

    /// <summary>The DataGridView a grid control draws with.</summary>
    internal class GridGrid : DataGridView
    {
        internal GridGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            StandardTab = true;
            RowTemplate.Height = 22;
        }

        internal Action<KeyEventArgs> ViewKeyDown;

        /// <summary>Above zero while the grid restores its own state; the view raises no events then.</summary>
        internal int Restoring;

        // Mono's grid drops the current cell when its handle is created or its binding context
        // changes (it rebinds even without a data source); the focused and selected rows are kept.
        protected override void OnHandleCreated(EventArgs e) => KeepState(() => base.OnHandleCreated(e));
        protected override void OnBindingContextChanged(EventArgs e) => KeepState(() => base.OnBindingContextChanged(e));

        // Mono's grid selects the row under a right click; a right click on a selected row keeps the selection.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int row = HitTest(e.X, e.Y).RowIndex;
            if (e.Button == MouseButtons.Right && row >= 0 && Rows[row].Selected) KeepState(() => base.OnMouseDown(e));
            else base.OnMouseDown(e);
        }

        void KeepState(Action action)
        {
            int current = CurrentCell?.RowIndex ?? -1;
            var selected = new List<int>();
            foreach (DataGridViewRow row in SelectedRows) selected.Add(row.Index);
            Restoring++;
            try
            {
                action();
                if (current >= 0 && current < Rows.Count && Columns.Count > 0)
                {
                    int column = 0;
                    while (column < Columns.Count - 1 && !Columns[column].Visible) column++;
                    if (CurrentCell == null || CurrentCell.RowIndex != current) CurrentCell = Rows[current].Cells[column];
                    ClearSelection();
                    foreach (int index in selected)
                        if (index < Rows.Count) Rows[index].Selected = true;
                }
            }
            finally
            {
                Restoring--;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The view's KeyDown gets Enter (open the focused row); the grid does not move down.
            if ((keyData & Keys.KeyCode) == Keys.Enter && ViewKeyDown != null)
            {
                ViewKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            ViewKeyDown?.Invoke(e);
            if (e.Handled || e.KeyCode == Keys.Enter) return;
            base.OnKeyDown(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        readonly GridColumn owner;

        internal OptionsColumn(GridColumn owner) { this.owner = owner; }

        bool allowSize = true, fixedWidth, showCaption = true;
        DefaultBoolean allowSort = DefaultBoolean.Default;

        public bool AllowSize { get => allowSize; set { allowSize = value; owner.Changed(); } }
        public DefaultBoolean AllowSort { get => allowSort; set { allowSort = value; owner.Changed(); } }
        public bool FixedWidth { get => fixedWidth; set { fixedWidth = value; owner.Changed(); } }
        public bool ShowCaption { get => showCaption; set { showCaption = value; owner.Changed(); } }
        public bool AllowEdit { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A grid column; shown and ordered as ColumnBase says.</summary>
    public class GridColumn : ColumnBase
    {
        string fieldName, caption;
        int width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        public GridView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }

        internal bool IsImage => columnEdit is RepositoryItemPictureEdit || columnEdit is RepositoryItemImageComboBox;

        internal override void Changed() { View?.OnColumnChanged(); }

        public override string ToString() => caption ?? fieldName ?? Name ?? "";
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
                if (column.FieldName == fieldName) return column;
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData => true;
        public bool IsSetData => false;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    /// <summary>A way of showing a grid control's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public abstract GridControl GridControl { get; set; }

        internal abstract void OnDataSourceChanged();

        /// <summary>Reads the rows of the data source again.</summary>
        public abstract void RefreshData();

        /// <summary>Writes the columns' order, visibility and width and the sorting.</summary>
        public abstract void SaveLayoutToStream(Stream stream);

        /// <summary>Applies a layout written by SaveLayoutToStream.</summary>
        public abstract void RestoreLayoutFromStream(Stream stream);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;

        internal GridOptionsSelection(GridView view) { this.view = view; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; view.ApplyOptions(); } }
    }

    public class GridOptionsView
    {
        readonly GridView view;
        bool showIndicator = true;
        DefaultBoolean showVerticalLines = DefaultBoolean.Default;

        internal GridOptionsView(GridView view) { this.view = view; }

        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; view.ApplyOptions(); } }
        public DefaultBoolean ShowVerticalLines { get => showVerticalLines; set { showVerticalLines = value; view.ApplyOptions(); } }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Rows and columns. Row handles are the rows' places as shown (after sorting); bound
    /// columns read the row's property named by FieldName, unbound ones ask CustomUnboundColumnData.
    /// </summary>
    public class GridView : BaseView
    {
        sealed class RowInfo
        {
            public int DataIndex;
            public object[] Raw;
        }

        sealed class RowComparer : IComparer
        {
            readonly int column;
            readonly bool descending, byText;

            public RowComparer(int column, bool descending, bool byText)
            {
                this.column = column;
                this.descending = descending;
                this.byText = byText;
            }

            public int Compare(object x, object y)
            {
                var a = (DataGridViewRow)x;
                var b = (DataGridViewRow)y;
                object va = ((RowInfo)a.Tag).Raw[column], vb = ((RowInfo)b.Tag).Raw[column];
                int result;
                if (!byText && va is IComparable ca && vb != null && va.GetType() == vb.GetType()) result = ca.CompareTo(vb);
                else if (va == null || vb == null) result = va == null ? (vb == null ? 0 : -1) : 1;
                else result = string.Compare(Convert.ToString(a.Cells[column].Value), Convert.ToString(b.Cells[column].Value), StringComparison.CurrentCultureIgnoreCase);
                if (result == 0) result = ((RowInfo)a.Tag).DataIndex.CompareTo(((RowInfo)b.Tag).DataIndex);
                return descending ? -result : result;
            }
        }

        GridControl gridControl;
        IList list;
        readonly List<GridColumn> shownColumns = new List<GridColumn>();
        bool columnsDirty = true;
        bool initializing;
        int updating;
        int lastFocusedHandle = GridControl.InvalidRowHandle;
        GridColumn sortColumn;
        bool sortDescending;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsView = new GridOptionsView(this);
            Appearance.Empty.Changed += (s, e) => ApplyOptions();
            Appearance.Row.Changed += (s, e) => ApplyOptions();
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public object Images { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler DoubleClick;

        public override GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value == null) return;
                if (value.MainView != this) value.MainView = this;
                Wire(value.Grid);
                ApplyOptions();
                columnsDirty = true;
                OnDataSourceChanged();
            }
        }

        DataGridView Grid => gridControl?.Grid;

        void Wire(GridGrid grid)
        {
            grid.ViewKeyDown = e => KeyDown?.Invoke(this, e);
            grid.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseDown += (s, e) =>
            {
                // A right click on a row that is not selected focuses it, so its menu acts on it.
                if (e.Button != MouseButtons.Right) return;
                DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && !grid.Rows[hit.RowIndex].Selected) FocusedRowHandle = hit.RowIndex;
            };
            // DevExpress reads a row's values from its item as it draws the row, so a change to the
            // item shows without a refresh.
            grid.CellFormatting += (s, e) =>
            {
                if (updating > 0 || e.RowIndex < 0 || e.ColumnIndex >= shownColumns.Count || !(grid.Rows[e.RowIndex].Tag is RowInfo info) || info.DataIndex >= list.Count) return;
                e.Value = CellValue(info, e.ColumnIndex);
                e.FormattingApplied = true;
            };
            grid.CurrentCellChanged += (s, e) => { if (updating == 0 && grid.Restoring == 0) RaiseFocusedRowChanged(); };
            grid.SelectionChanged += (s, e) => { if (updating == 0 && grid.Restoring == 0) RaiseSelectionChanged(); };
            grid.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count) return;
                GridColumn column = shownColumns[e.ColumnIndex];
                if (column.OptionsColumn.AllowSort == DefaultBoolean.False || column.IsImage) return;
                sortDescending = sortColumn == column && !sortDescending;
                sortColumn = column;
                Resort();
            };
        }

        internal void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.CellBorderStyle = OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.Single;
            grid.DefaultCellStyle.BackColor = Appearance.Row.BackColor.IsEmpty ? SystemColors.Window : Appearance.Row.BackColor;
            grid.BackgroundColor = Appearance.Empty.BackColor.IsEmpty ? SystemColors.Window : Appearance.Empty.BackColor;
        }

        internal void OnColumnChanged()
        {
            columnsDirty = true;
            if (!initializing && list != null && Grid != null) Rebuild(true);
        }

        internal override void OnDataSourceChanged()
        {
            if (Grid == null || initializing) return;
            Rebuild(false);
        }

        public override void RefreshData()
        {
            if (Grid == null || initializing) return;
            Rebuild(true);
        }

        public override void BeginInit() { initializing = true; }

        public override void EndInit()
        {
            initializing = false;
            // Without a data source there are no rows: the columns are built and no event is raised.
            if (Grid != null && gridControl.DataSource == null) EnsureColumns();
            else if (Grid != null) Rebuild(true);
        }

        /// <summary>Builds the grid's columns (and rows) when a column changed since they were built.</summary>
        internal void EnsureShown()
        {
            if (!columnsDirty || initializing || Grid == null) return;
            if (list != null) Rebuild(true);
            else EnsureColumns();
        }

        void EnsureColumns()
        {
            DataGridView grid = Grid;
            if (!columnsDirty || grid == null || initializing) return;
            columnsDirty = false;
            updating++;
            try
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                shownColumns.Clear();
                foreach (GridColumn column in ColumnBase.Shown(Columns))
                {
                    DataGridViewColumn gridColumn;
                    if (column.IsImage)
                    {
                        gridColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Normal };
                    }
                    else
                    {
                        gridColumn = new DataGridViewTextBoxColumn();
                    }
                    gridColumn.Name = column.Name ?? column.FieldName;
                    gridColumn.HeaderText = column.OptionsColumn.ShowCaption ? (column.Caption ?? column.FieldName ?? "") : "";
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    gridColumn.MinimumWidth = 16;
                    if (column.OptionsColumn.FixedWidth)
                    {
                        gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        gridColumn.Width = Math.Max(16, column.Width);
                        gridColumn.Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    }
                    else
                    {
                        gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        gridColumn.FillWeight = Math.Max(1, column.Width);
                    }
                    gridColumn.Tag = column;
                    grid.Columns.Add(gridColumn);
                    shownColumns.Add(column);
                }
                // Rows need a column; a grid without shown columns keeps one empty one.
                if (grid.Columns.Count == 0) grid.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            finally
            {
                updating--;
            }
        }

        void Rebuild(bool keepFocus)
        {
            DataGridView grid = Grid;
            int previous = lastFocusedHandle;
            updating++;
            try
            {
                columnsDirty |= grid.Columns.Count == 0;
                EnsureColumns();
                grid.Rows.Clear();
                list = DataAccess.ToList(gridControl.DataSource);
                if (list != null && list.Count > 0)
                {
                    var rows = new DataGridViewRow[list.Count];
                    for (int i = 0; i < rows.Length; i++) rows[i] = CreateRow(i);
                    grid.Rows.AddRange(rows);
                    ApplySort();
                }
                int focus = grid.Rows.Count == 0 ? GridControl.InvalidRowHandle
                    : keepFocus && previous >= 0 ? Math.Min(previous, grid.Rows.Count - 1) : 0;
                SetFocus(focus);
            }
            finally
            {
                updating--;
            }
            RaiseFocusedRowChanged();
            RaiseSelectionChanged();
        }

        DataGridViewRow CreateRow(int dataIndex)
        {
            var row = new DataGridViewRow();
            row.CreateCells(Grid);
            var info = new RowInfo { DataIndex = dataIndex, Raw = new object[shownColumns.Count] };
            row.Tag = info;
            FillRow(row);
            return row;
        }

        void FillRow(DataGridViewRow row)
        {
            var info = (RowInfo)row.Tag;
            for (int c = 0; c < shownColumns.Count; c++)
            {
                row.Cells[c].Value = CellValue(info, c);
                if (shownColumns[c].IsImage && shownColumns[c].ColumnEdit is RepositoryItemImageComboBox imageCombo)
                    row.Cells[c].ToolTipText = imageCombo.FindItem(info.Raw[c])?.Description ?? "";
            }
        }

        /// <summary>What the cell shows (its image or display text), read from the row's item; the raw value is kept for sorting.</summary>
        object CellValue(RowInfo info, int c)
        {
            GridColumn column = shownColumns[c];
            object raw = info.Raw[c] = GetRawValue(list[info.DataIndex], info.DataIndex, column);
            if (!column.IsImage) return GetDisplayText(column, info.DataIndex, raw);
            // Mono's image cell draws a broken-image mark for null, whatever the style's NullValue; a blank image draws nothing.
            return raw as Image ?? (column.ColumnEdit as RepositoryItemImageComboBox)?.GetImage(raw) ?? NoImage;
        }

        static readonly Image NoImage = new Bitmap(1, 1);

        object GetRawValue(object item, int dataIndex, GridColumn column)
        {
            object value = DataAccess.GetValue(item, column.FieldName);
            if (column.UnboundType == UnboundColumnType.Bound) return value;
            var e = new CustomColumnDataEventArgs(column, dataIndex, item, value);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        string GetDisplayText(GridColumn column, int dataIndex, object raw)
        {
            string text = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat.GetDisplayText(raw)
                : raw == null || raw is Image ? "" : Convert.ToString(raw, CultureInfo.CurrentCulture);
            var e = new CustomColumnDisplayTextEventArgs(column, dataIndex, raw, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        void ApplySort()
        {
            DataGridView grid = Grid;
            foreach (DataGridViewColumn gridColumn in grid.Columns) gridColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            int index = sortColumn == null ? -1 : shownColumns.IndexOf(sortColumn);
            if (index < 0 || grid.Rows.Count == 0) return;
            grid.Sort(new RowComparer(index, sortDescending, sortColumn.SortMode == ColumnSortMode.DisplayText));
            grid.Columns[index].HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
        }

        void Resort()
        {
            object focused = GetFocusedRow();
            var selected = new List<object>();
            foreach (int handle in GetSelectedRows()) selected.Add(GetRow(handle));
            updating++;
            try
            {
                ApplySort();
                DataGridView grid = Grid;
                int focus = focused == null ? GridControl.InvalidRowHandle : HandleOf(focused);
                SetFocus(focus);
                if (OptionsSelection.MultiSelect)
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Selected = selected.Contains(list[((RowInfo)row.Tag).DataIndex]);
            }
            finally
            {
                updating--;
            }
            RaiseFocusedRowChanged();
            RaiseSelectionChanged();
        }

        int HandleOf(object item)
        {
            DataGridView grid = Grid;
            for (int i = 0; i < grid.Rows.Count; i++)
                if (ReferenceEquals(list[((RowInfo)grid.Rows[i].Tag).DataIndex], item)) return i;
            return GridControl.InvalidRowHandle;
        }

        void SetFocus(int handle)
        {
            DataGridView grid = Grid;
            grid.ClearSelection();
            if (!IsValid(handle))
            {
                if (grid.CurrentCell != null) grid.CurrentCell = null;
                return;
            }
            int column = 0;
            while (column < grid.Columns.Count - 1 && !grid.Columns[column].Visible) column++;
            grid.CurrentCell = grid.Rows[handle].Cells[column];
            grid.Rows[handle].Selected = true;
        }

        void RaiseFocusedRowChanged()
        {
            int handle = FocusedRowHandle;
            if (handle == lastFocusedHandle) return;
            int previous = lastFocusedHandle;
            lastFocusedHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        void RaiseSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        bool IsValid(int handle) => Grid != null && handle >= 0 && handle < Grid.Rows.Count;

        public int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                if (grid == null || grid.CurrentCell == null) return GridControl.InvalidRowHandle;
                return grid.CurrentCell.RowIndex;
            }
            set
            {
                if (Grid == null) return;
                updating++;
                try { SetFocus(value); }
                finally { updating--; }
                MakeRowVisible(value);
                RaiseFocusedRowChanged();
                RaiseSelectionChanged();
            }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The handles of the selected rows in ascending order; without multi-select, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            var handles = new List<int>();
            if (grid != null)
                foreach (DataGridViewRow row in grid.SelectedRows) handles.Add(row.Index);
            if (handles.Count == 0 && !OptionsSelection.MultiSelect && IsValid(FocusedRowHandle)) handles.Add(FocusedRowHandle);
            handles.Sort();
            return handles.ToArray();
        }

        public object GetRow(int rowHandle)
        {
            if (!IsValid(rowHandle)) return null;
            return list[((RowInfo)Grid.Rows[rowHandle].Tag).DataIndex];
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsValid(rowHandle) || column == null) return null;
            var info = (RowInfo)Grid.Rows[rowHandle].Tag;
            return GetRawValue(list[info.DataIndex], info.DataIndex, column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName));

        /// <summary>The handle of the row showing the data source's item at that index.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            DataGridView grid = Grid;
            if (grid == null) return GridControl.InvalidRowHandle;
            if (dataSourceIndex >= 0 && dataSourceIndex < grid.Rows.Count && ((RowInfo)grid.Rows[dataSourceIndex].Tag).DataIndex == dataSourceIndex) return dataSourceIndex;
            for (int i = 0; i < grid.Rows.Count; i++)
                if (((RowInfo)grid.Rows[i].Tag).DataIndex == dataSourceIndex) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Reads the row's values again from its item.</summary>
        public void RefreshRow(int rowHandle)
        {
            if (!IsValid(rowHandle)) return;
            FillRow(Grid.Rows[rowHandle]);
            Grid.InvalidateRow(rowHandle);
        }

        public void MakeRowVisible(int rowHandle)
        {
            DataGridView grid = Grid;
            if (!IsValid(rowHandle) || grid.Rows[rowHandle].Displayed) return;
            try { grid.FirstDisplayedScrollingRowIndex = rowHandle; }
            catch (InvalidOperationException) { }
        }

        public void MoveNext()
        {
            int handle = FocusedRowHandle;
            if (IsValid(handle + 1)) FocusedRowHandle = handle + 1;
        }

        public void MovePrev()
        {
            int handle = FocusedRowHandle;
            if (handle > 0 && IsValid(handle - 1)) FocusedRowHandle = handle - 1;
        }

        /// <summary>What lies at a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            DataGridView grid = Grid;
            if (grid == null) return info;
            Point p = grid.PointToClient(gridControl.PointToScreen(point));
            DataGridView.HitTestInfo hit = grid.HitTest(p.X, p.Y);
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count ? shownColumns[hit.ColumnIndex] : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = hit.RowIndex >= 0 ? GridHitTest.RowCell : GridHitTest.None; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; break;
                default: info.HitTest = grid.ClientRectangle.Contains(p) ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return info;
        }

        public override void SaveLayoutToStream(Stream stream)
        {
            var writer = new StreamWriter(stream);
            DataGridView grid = Grid;
            for (int i = 0; i < Columns.Count; i++)
            {
                GridColumn column = Columns[i];
                int shown = shownColumns.IndexOf(column);
                bool laidOut = grid != null && grid.IsHandleCreated && grid.Width > 0 && shown >= 0 && shown < grid.Columns.Count;
                int width = laidOut ? grid.Columns[shown].Width : column.Width;
                writer.WriteLine(string.Join("|", column.Name ?? column.FieldName ?? "", column.IsShown ? "1" : "0",
                    (shown >= 0 ? shown : -1).ToString(CultureInfo.InvariantCulture), width.ToString(CultureInfo.InvariantCulture)));
            }
            if (sortColumn != null) writer.WriteLine("sort|" + (sortColumn.Name ?? sortColumn.FieldName) + "|" + (sortDescending ? "1" : "0"));
            writer.Flush();
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            bool wasInitializing = initializing;
            initializing = true;
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split('|');
                    if (parts.Length == 3 && parts[0] == "sort")
                    {
                        sortColumn = Find(parts[1]);
                        sortDescending = parts[2] == "1";
                        continue;
                    }
                    if (parts.Length < 4) continue;
                    GridColumn column = Find(parts[0]);
                    if (column == null) continue;
                    column.Width = int.Parse(parts[3], CultureInfo.InvariantCulture);
                    if (parts[1] == "1") column.VisibleIndex = Math.Max(0, int.Parse(parts[2], CultureInfo.InvariantCulture));
                    else column.Visible = false;
                }
            }
            finally
            {
                initializing = wasInitializing;
            }
            columnsDirty = true;
            if (Grid != null && !initializing) Rebuild(true);
        }

        GridColumn Find(string name)
        {
            foreach (GridColumn column in Columns)
                if ((column.Name ?? column.FieldName) == name) return column;
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column, EmptyRow, RowIndicator }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; } = GridHitTest.None;
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }
}
