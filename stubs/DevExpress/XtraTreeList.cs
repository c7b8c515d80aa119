// Stands in for the DevExpress WinForms controls: the tree list (nodes in rows under column headers, with check boxes and images), drawn by hand on a System.Windows.Forms control.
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum HitInfoType { None, Empty, Column, Cell, Button, NodeCheckBox, StateImage, SelectImage }

    public enum NodeChangeTypeEnum { CheckedState, Expanded }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public class GetNodeDisplayValueEventArgs : EventArgs
    {
        internal GetNodeDisplayValueEventArgs(TreeListNode node, TreeListColumn column, object value)
        {
            Node = node;
            Column = column;
            Value = value;
        }

        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; set; }
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        internal GetStateImageEventArgs(TreeListNode node)
        {
            Node = node;
            NodeImageIndex = node.StateImageIndex;
        }

        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);

    public class NodeChangedEventArgs : EventArgs
    {
        internal NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType)
        {
            Node = node;
            ChangeType = changeType;
        }

        public TreeListNode Node { get; }
        public NodeChangeTypeEnum ChangeType { get; }
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; } = HitInfoType.None;
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool AllowRecursiveNodeChecking { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        readonly TreeList owner;
        bool showCheckBoxes, showColumns = true, showHorzLines = true, showIndicator = true, showVertLines = true;

        internal TreeListOptionsView(TreeList owner) { this.owner = owner; }

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public bool ShowCheckBoxes { get => showCheckBoxes; set { showCheckBoxes = value; owner.OnLayoutChanged(); } }
        public bool ShowColumns { get => showColumns; set { showColumns = value; owner.OnLayoutChanged(); } }
        public bool ShowHorzLines { get => showHorzLines; set { showHorzLines = value; owner.Invalidate(); } }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; owner.Invalidate(); } }
        public bool ShowVertLines { get => showVertLines; set { showVertLines = value; owner.Invalidate(); } }
    }

    public class TreeListAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>The selected nodes, in the order they were selected.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public bool Contains(TreeListNode node) => nodes.Contains(node);

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }

    /// <summary>
    /// A tree of nodes shown in rows, one cell per column. Bound to a list (DataSource), each item
    /// becomes a node whose Id is its index, placed under the item whose KeyFieldName value equals
    /// its ParentFieldName value. Unbound nodes are added with AppendNode.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        const int Indent = 18;
        const int IconSize = 16;

        readonly VScrollBar scrollBar;
        readonly List<TreeListNode> rows = new List<TreeListNode>();
        object dataSource;
        TreeListNode focusedNode;
        TreeListNode anchorNode;
        int nextId;
        bool rowsDirty = true;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false, TabStop = false };
            scrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(scrollBar);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView(this);
            Appearance.Empty.Changed += (s, e) => Invalidate();
            Appearance.Row.Changed += (s, e) => Invalidate();
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; }
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        /// <summary>An ImageList or ImageCollection; a node shows its ImageIndex (SelectImageIndex when focused).</summary>
        public object SelectImageList { get; set; }

        /// <summary>An ImageList or ImageCollection; a node shows its StateImageIndex, which GetStateImage may change.</summary>
        public object StateImageList { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler SelectionChanged;
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public event GetStateImageEventHandler GetStateImage;
        public event NodeChangedEventHandler NodeChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                Nodes.ClearInternal();
                nextId = 0;
                IList list = DataAccess.ToList(value);
                if (list != null)
                {
                    var byKey = new Dictionary<object, TreeListNode>();
                    var nodes = new TreeListNode[list.Count];
                    for (int i = 0; i < list.Count; i++)
                    {
                        nodes[i] = new TreeListNode(this, i, list[i]);
                        object key = DataAccess.GetValue(list[i], KeyFieldName);
                        if (key != null && !byKey.ContainsKey(key)) byKey.Add(key, nodes[i]);
                    }
                    nextId = list.Count;
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        object parentKey = DataAccess.GetValue(list[i], ParentFieldName);
                        TreeListNode parent = null;
                        if (parentKey != null && byKey.TryGetValue(parentKey, out TreeListNode candidate) && !IsInSubtree(candidate, nodes[i])) parent = candidate;
                        (parent == null ? Nodes : parent.Nodes).AddInternal(nodes[i]);
                    }
                }
                OnLayoutChanged();
                SetFocusedNode(Nodes.Count > 0 ? Nodes[0] : null, true);
            }
        }

        static bool IsInSubtree(TreeListNode node, TreeListNode root)
        {
            for (TreeListNode n = node; n != null; n = n.ParentNode)
                if (n == root) return true;
            return false;
        }

        /// <summary>Adds an unbound node; nodeData is null or the values of the columns in order.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, nextId++, null);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length; i++) node.SetValueInternal(i, values[i]);
            (parentNode == null ? Nodes : parentNode.Nodes).AddInternal(node);
            OnLayoutChanged();
            return node;
        }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set => SetFocusedNode(value, true);
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in Nodes) node.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (TreeListNode node in AllNodes()) node.expanded = false;
            OnLayoutChanged();
        }

        public void MoveNext() => MoveFocus(1);
        public void MovePrev() => MoveFocus(-1);

        void MoveFocus(int delta)
        {
            EnsureRows();
            int index = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
            int target = index + delta;
            if (target >= 0 && target < rows.Count) SetFocusedNode(rows[target], true);
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            EnsureRows();
            var info = new TreeListHitInfo();
            if (!ClientRectangle.Contains(point)) return info;
            if (OptionsView.ShowColumns && point.Y < HeaderHeight)
            {
                info.HitInfoType = HitInfoType.Column;
                info.Column = ColumnAt(point.X);
                return info;
            }
            int index = (point.Y - HeaderHeight) / RowHeight + scrollBar.Value;
            if (index < 0 || index >= rows.Count)
            {
                info.HitInfoType = HitInfoType.Empty;
                return info;
            }
            TreeListNode node = rows[index];
            info.Node = node;
            info.Column = ColumnAt(point.X);
            int x = node.Level * Indent;
            if (point.X < x) info.HitInfoType = HitInfoType.Empty;
            else if (point.X < x + Indent) info.HitInfoType = node.HasChildren ? HitInfoType.Button : HitInfoType.Cell;
            else
            {
                x += Indent;
                if (OptionsView.ShowCheckBoxes && point.X < x + IconSize + 2) info.HitInfoType = HitInfoType.NodeCheckBox;
                else info.HitInfoType = HitInfoType.Cell;
            }
            return info;
        }

        /// <summary>Writes each column's visibility, order and width.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var writer = new StreamWriter(stream);
            foreach (TreeListColumn column in Columns)
                writer.WriteLine(string.Join("|", column.Name ?? column.FieldName ?? "", column.Visible ? "1" : "0",
                    column.VisibleIndex.ToString(CultureInfo.InvariantCulture), column.Width.ToString(CultureInfo.InvariantCulture)));
            writer.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] parts = line.Split('|');
                if (parts.Length < 4) continue;
                foreach (TreeListColumn column in Columns)
                {
                    if ((column.Name ?? column.FieldName) != parts[0]) continue;
                    column.Width = int.Parse(parts[3], CultureInfo.InvariantCulture);
                    if (parts[1] == "1") column.VisibleIndex = Math.Max(0, int.Parse(parts[2], CultureInfo.InvariantCulture));
                    else column.Visible = false;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { OnLayoutChanged(); }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>();
            for (int i = Nodes.Count - 1; i >= 0; i--) stack.Push(Nodes[i]);
            while (stack.Count > 0)
            {
                TreeListNode node = stack.Pop();
                yield return node;
                for (int i = node.Nodes.Count - 1; i >= 0; i--) stack.Push(node.Nodes[i]);
            }
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            bool selectionChanged = false;
            foreach (TreeListNode removed in new List<TreeListNode>(Selection.nodes))
                if (IsInSubtree(removed, node)) { Selection.nodes.Remove(removed); selectionChanged = true; }
            if (focusedNode != null && IsInSubtree(focusedNode, node)) SetFocusedNode(node.ParentNode, false);
            else if (selectionChanged) SelectionChanged?.Invoke(this, EventArgs.Empty);
            OnLayoutChanged();
        }

        internal void OnNodesCleared(TreeListNode owner)
        {
            if (owner == null)
            {
                bool hadSelection = Selection.Count > 0;
                Selection.nodes.Clear();
                TreeListNode old = focusedNode;
                focusedNode = null;
                anchorNode = null;
                if (old != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, null));
                if (hadSelection) SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
            OnLayoutChanged();
        }

        internal void RaiseNodeChanged(TreeListNode node, NodeChangeTypeEnum change)
        {
            if (change == NodeChangeTypeEnum.Expanded) OnLayoutChanged(); else Invalidate();
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, change));
        }

        internal void OnLayoutChanged()
        {
            rowsDirty = true;
            Invalidate();
        }

        void EnsureRows()
        {
            if (!rowsDirty) return;
            rowsDirty = false;
            rows.Clear();
            var stack = new Stack<TreeListNode>();
            for (int i = Nodes.Count - 1; i >= 0; i--) stack.Push(Nodes[i]);
            while (stack.Count > 0)
            {
                TreeListNode node = stack.Pop();
                rows.Add(node);
                if (node.expanded)
                    for (int i = node.Nodes.Count - 1; i >= 0; i--) stack.Push(node.Nodes[i]);
            }
            UpdateScrollBar();
        }

        void UpdateScrollBar()
        {
            int page = Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight);
            bool needed = rows.Count > page;
            scrollBar.Visible = needed;
            scrollBar.Minimum = 0;
            scrollBar.LargeChange = page;
            scrollBar.Maximum = Math.Max(0, rows.Count - 1);
            if (scrollBar.Value > Math.Max(0, rows.Count - page)) scrollBar.Value = Math.Max(0, rows.Count - page);
            if (!needed && scrollBar.Value != 0) scrollBar.Value = 0;
        }

        int RowHeight => Math.Max(IconSize + 4, Font.Height + 6);
        int HeaderHeight => OptionsView.ShowColumns ? RowHeight + 2 : 0;
        int ContentWidth => ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);

        /// <summary>Fixed-width columns keep their width; the others share what is left.</summary>
        List<KeyValuePair<TreeListColumn, Rectangle>> ColumnBounds()
        {
            List<TreeListColumn> shown = ColumnBase.Shown(Columns);
            int total = ContentWidth, fixedWidth = 0, weights = 0;
            foreach (TreeListColumn column in shown)
                if (column.OptionsColumn.FixedWidth) fixedWidth += column.Width; else weights += Math.Max(1, column.Width);
            int free = Math.Max(0, total - fixedWidth);
            var bounds = new List<KeyValuePair<TreeListColumn, Rectangle>>();
            int x = 0;
            foreach (TreeListColumn column in shown)
            {
                int width = column.OptionsColumn.FixedWidth || weights == 0 ? column.Width : free * Math.Max(1, column.Width) / weights;
                bounds.Add(new KeyValuePair<TreeListColumn, Rectangle>(column, new Rectangle(x, 0, width, 0)));
                x += width;
            }
            return bounds;
        }

        TreeListColumn ColumnAt(int x)
        {
            foreach (var pair in ColumnBounds())
                if (x >= pair.Value.Left && x < pair.Value.Right) return pair.Key;
            return null;
        }

        internal object GetDisplayValue(TreeListNode node, TreeListColumn column)
        {
            object value = node.GetValue(column);
            var e = new GetNodeDisplayValueEventArgs(node, column, value);
            GetNodeDisplayValue?.Invoke(this, e);
            return e.Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureRows();
            Graphics g = e.Graphics;
            Color empty = Appearance.Empty.BackColor.IsEmpty ? BackColor : Appearance.Empty.BackColor;
            Color rowBack = Appearance.Row.BackColor.IsEmpty ? BackColor : Appearance.Row.BackColor;
            using (var brush = new SolidBrush(empty)) g.FillRectangle(brush, ClientRectangle);
            List<KeyValuePair<TreeListColumn, Rectangle>> columns = ColumnBounds();
            int rowHeight = RowHeight, top = HeaderHeight;
            using (var linePen = new Pen(SystemColors.ControlLight))
            {
                for (int index = scrollBar.Value, y = top; index < rows.Count && y < ClientSize.Height; index++, y += rowHeight)
                {
                    TreeListNode node = rows[index];
                    bool selected = Selection.Contains(node);
                    var rowRect = new Rectangle(0, y, ContentWidth, rowHeight);
                    Color back = selected ? (Focused ? SystemColors.Highlight : SystemColors.ControlLight) : rowBack;
                    Color fore = selected && Focused ? SystemColors.HighlightText : ForeColor;
                    using (var brush = new SolidBrush(back)) g.FillRectangle(brush, rowRect);
                    if (node == focusedNode && Focused) ControlPaint.DrawFocusRectangle(g, rowRect);
                    for (int c = 0; c < columns.Count; c++)
                    {
                        Rectangle cell = new Rectangle(columns[c].Value.X, y, columns[c].Value.Width, rowHeight);
                        if (c == 0) cell = DrawTreePart(g, node, cell, fore);
                        DrawValue(g, GetDisplayValue(node, columns[c].Key), columns[c].Key, cell, fore);
                        if (OptionsView.ShowVertLines) g.DrawLine(linePen, cell.Right - 1, y, cell.Right - 1, y + rowHeight);
                    }
                    if (OptionsView.ShowHorzLines) g.DrawLine(linePen, 0, y + rowHeight - 1, ContentWidth, y + rowHeight - 1);
                }
            }
            if (OptionsView.ShowColumns)
            {
                foreach (var pair in columns)
                {
                    var header = new Rectangle(pair.Value.X, 0, pair.Value.Width, top);
                    g.FillRectangle(SystemBrushes.Control, header);
                    ControlPaint.DrawBorder3D(g, header, Border3DStyle.Etched);
                    TextRenderer.DrawText(g, pair.Key.Caption ?? pair.Key.FieldName ?? "", Font, Rectangle.Inflate(header, -4, 0), SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                }
            }
            base.OnPaint(e);
        }

        Rectangle DrawTreePart(Graphics g, TreeListNode node, Rectangle cell, Color fore)
        {
            int x = cell.X + node.Level * Indent;
            int mid = cell.Y + cell.Height / 2;
            if (node.HasChildren)
            {
                var box = new Rectangle(x + 4, mid - 4, 8, 8);
                g.FillRectangle(SystemBrushes.Window, box);
                g.DrawRectangle(SystemPens.ControlDark, box);
                g.DrawLine(SystemPens.ControlText, box.X + 2, mid, box.Right - 2, mid);
                if (!node.expanded) g.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
            x += Indent;
            if (OptionsView.ShowCheckBoxes)
            {
                var box = new Rectangle(x + 1, mid - 6, 13, 13);
                ButtonState state = node.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
                ControlPaint.DrawCheckBox(g, box, state | ButtonState.Flat);
                if (node.CheckState == CheckState.Indeterminate) g.FillRectangle(SystemBrushes.ControlDark, Rectangle.Inflate(box, -3, -3));
                x += IconSize + 2;
            }
            int stateIndex = node.StateImageIndex;
            if (GetStateImage != null)
            {
                var e = new GetStateImageEventArgs(node);
                GetStateImage(this, e);
                stateIndex = e.NodeImageIndex;
            }
            Image stateImage = ImageCollection.GetImage(StateImageList, stateIndex);
            if (stateImage != null) { g.DrawImage(stateImage, new Rectangle(x, mid - IconSize / 2, IconSize, IconSize)); x += IconSize + 2; }
            Image selectImage = ImageCollection.GetImage(SelectImageList, node == focusedNode && node.SelectImageIndex >= 0 ? node.SelectImageIndex : node.ImageIndex);
            if (selectImage != null) { g.DrawImage(selectImage, new Rectangle(x, mid - IconSize / 2, IconSize, IconSize)); x += IconSize + 2; }
            return new Rectangle(x, cell.Y, Math.Max(0, cell.Right - x), cell.Height);
        }

        void DrawValue(Graphics g, object value, TreeListColumn column, Rectangle cell, Color fore)
        {
            if (value is Image image)
            {
                g.DrawImage(image, new Rectangle(cell.X + (cell.Width - Math.Min(image.Width, cell.Width)) / 2, cell.Y + (cell.Height - Math.Min(image.Height, cell.Height)) / 2,
                    Math.Min(image.Width, cell.Width), Math.Min(image.Height, cell.Height)));
                return;
            }
            string text = column.Format.FormatType != FormatType.None || column.Format.Format != null ? column.Format.GetDisplayText(value)
                : value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(cell, -2, 0), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A control put on the tree (a loading panel) lies over the rows.
            if (e.Control != scrollBar) e.Control.BringToFront();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!rowsDirty) UpdateScrollBar();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanFocus) Focus();
            if (e.Button != MouseButtons.Left) return;
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.Node == null) return;
            switch (hit.HitInfoType)
            {
                case HitInfoType.Button:
                    hit.Node.Expanded = !hit.Node.Expanded;
                    break;
                case HitInfoType.NodeCheckBox:
                    ToggleCheck(hit.Node);
                    break;
                default:
                    ClickSelect(hit.Node, ModifierKeys);
                    break;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!scrollBar.Visible) return;
            int max = Math.Max(0, rows.Count - scrollBar.LargeChange);
            scrollBar.Value = Math.Max(0, Math.Min(max, scrollBar.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            EnsureRows();
            int index = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
            int page = Math.Max(1, scrollBar.LargeChange);
            int target = index;
            switch (e.KeyCode)
            {
                case Keys.Up: target = index - 1; break;
                case Keys.Down: target = index + 1; break;
                case Keys.PageUp: target = index - page; break;
                case Keys.PageDown: target = index + page; break;
                case Keys.Home: target = 0; break;
                case Keys.End: target = rows.Count - 1; break;
                case Keys.Left:
                    if (focusedNode == null) return;
                    if (focusedNode.Expanded && focusedNode.HasChildren) focusedNode.Expanded = false;
                    else if (focusedNode.ParentNode != null) SetFocusedNode(focusedNode.ParentNode, true);
                    e.Handled = true;
                    return;
                case Keys.Right:
                    if (focusedNode != null && focusedNode.HasChildren) focusedNode.Expanded = true;
                    e.Handled = true;
                    return;
                case Keys.Space:
                    if (focusedNode != null && OptionsView.ShowCheckBoxes) ToggleCheck(focusedNode);
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            if (rows.Count == 0) return;
            target = Math.Max(0, Math.Min(rows.Count - 1, target));
            if (e.Shift && OptionsSelection.MultiSelect) ClickSelect(rows[target], Keys.Shift);
            else SetFocusedNode(rows[target], true);
            e.Handled = true;
        }

        void ToggleCheck(TreeListNode node)
        {
            bool check = node.CheckState != CheckState.Checked;
            node.Checked = check;
            if (!OptionsBehavior.AllowRecursiveNodeChecking) return;
            var stack = new Stack<TreeListNode>(node.Nodes);
            while (stack.Count > 0)
            {
                TreeListNode child = stack.Pop();
                child.Checked = check;
                foreach (TreeListNode grandChild in child.Nodes) stack.Push(grandChild);
            }
            for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                bool all = true, none = true;
                foreach (TreeListNode child in parent.Nodes)
                {
                    all &= child.CheckState == CheckState.Checked;
                    none &= child.CheckState == CheckState.Unchecked;
                }
                parent.SetCheckState(all ? CheckState.Checked : none ? CheckState.Unchecked : CheckState.Indeterminate);
            }
        }

        void ClickSelect(TreeListNode node, Keys modifiers)
        {
            if (!OptionsSelection.MultiSelect || (modifiers & (Keys.Control | Keys.Shift)) == 0)
            {
                SetFocusedNode(node, true);
                return;
            }
            if ((modifiers & Keys.Shift) != 0 && anchorNode != null)
            {
                EnsureRows();
                int from = rows.IndexOf(anchorNode), to = rows.IndexOf(node);
                if (from < 0) from = to;
                Selection.nodes.Clear();
                for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++) Selection.nodes.Add(rows[i]);
            }
            else
            {
                if (Selection.Contains(node)) Selection.nodes.Remove(node); else Selection.nodes.Add(node);
                anchorNode = node;
            }
            TreeListNode old = focusedNode;
            focusedNode = node;
            Invalidate();
            if (old != node) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void SetFocusedNode(TreeListNode node, bool select)
        {
            TreeListNode old = focusedNode;
            focusedNode = node;
            anchorNode = node;
            bool selectionChanged = false;
            if (select)
            {
                selectionChanged = Selection.Count != (node == null ? 0 : 1) || (node != null && !Selection.Contains(node));
                Selection.nodes.Clear();
                if (node != null) Selection.nodes.Add(node);
            }
            if (node != null)
            {
                bool expanded = false;
                for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                    if (!parent.expanded) { parent.expanded = true; expanded = true; }
                if (expanded) rowsDirty = true;
                ScrollIntoView(node);
            }
            Invalidate();
            if (old != node) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            if (selectionChanged) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void ScrollIntoView(TreeListNode node)
        {
            EnsureRows();
            int index = rows.IndexOf(node);
            if (index < 0) return;
            int page = Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight);
            if (index < scrollBar.Value) scrollBar.Value = index;
            else if (index >= scrollBar.Value + page) scrollBar.Value = Math.Min(Math.Max(0, rows.Count - page), index - page + 1);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        readonly TreeList treeList;
        readonly TreeListNode owner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            this.treeList = treeList;
            this.owner = owner;
        }

        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public TreeListNode FirstNode => nodes.Count > 0 ? nodes[0] : null;

        public void Clear()
        {
            ClearInternal();
            treeList.OnNodesCleared(owner);
        }

        internal void ClearInternal()
        {
            foreach (TreeListNode node in nodes) node.ParentNode = null;
            nodes.Clear();
        }

        internal void AddInternal(TreeListNode node)
        {
            node.ParentNode = owner;
            nodes.Add(node);
        }

        internal void RemoveInternal(TreeListNode node)
        {
            if (nodes.Remove(node)) treeList.OnNodeRemoved(node);
        }

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }

    public class TreeListNode
    {
        readonly Dictionary<int, object> values = new Dictionary<int, object>();
        internal bool expanded;
        CheckState checkState;

        internal TreeListNode(TreeList treeList, int id, object row)
        {
            TreeList = treeList;
            Id = id;
            Row = row;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        internal object Row { get; }

        public int Level
        {
            get
            {
                int level = 0;
                for (TreeListNode parent = ParentNode; parent != null; parent = parent.ParentNode) level++;
                return level;
            }
        }

        public bool HasChildren => Nodes.Count > 0;
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;

        public object Tag { get; set; }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.Expanded);
            }
        }

        public CheckState CheckState
        {
            get => checkState;
            set => SetCheckState(value);
        }

        public bool Checked
        {
            get => checkState == CheckState.Checked;
            set => SetCheckState(value ? CheckState.Checked : CheckState.Unchecked);
        }

        internal void SetCheckState(CheckState state)
        {
            if (checkState == state) return;
            checkState = state;
            TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.CheckedState);
        }

        public void ExpandAll()
        {
            var stack = new Stack<TreeListNode>();
            stack.Push(this);
            while (stack.Count > 0)
            {
                TreeListNode node = stack.Pop();
                if (node.HasChildren) node.expanded = true;
                foreach (TreeListNode child in node.Nodes) stack.Push(child);
            }
            TreeList.OnLayoutChanged();
        }

        /// <summary>The value in a column, given as the column, its index or its field name.</summary>
        public object GetValue(object column)
        {
            TreeListColumn treeColumn = Resolve(column);
            if (Row != null) return treeColumn == null ? null : DataAccess.GetValue(Row, treeColumn.FieldName);
            int index = treeColumn != null ? treeColumn.AbsoluteIndex : column is int i ? i : -1;
            return values.TryGetValue(index, out object value) ? value : null;
        }

        public void SetValue(object column, object value)
        {
            TreeListColumn treeColumn = Resolve(column);
            int index = treeColumn != null ? treeColumn.AbsoluteIndex : column is int i ? i : -1;
            if (index < 0) return;
            SetValueInternal(index, value);
            TreeList.Invalidate();
        }

        internal void SetValueInternal(int index, object value) { values[index] = value; }

        TreeListColumn Resolve(object column)
        {
            if (column is TreeListColumn c) return c;
            if (column is int index) return index >= 0 && index < TreeList.Columns.Count ? TreeList.Columns[index] : null;
            if (column is string name)
                foreach (TreeListColumn candidate in TreeList.Columns)
                    if (candidate.FieldName == name) return candidate;
            return null;
        }

        public void Remove()
        {
            if (ParentNode != null) ParentNode.Nodes.RemoveInternal(this);
            else TreeList.Nodes.RemoveInternal(this);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        readonly TreeListColumn owner;
        bool fixedWidth;

        internal TreeListOptionsColumn(TreeListColumn owner) { this.owner = owner; }

        public bool FixedWidth { get => fixedWidth; set { fixedWidth = value; owner.Changed(); } }
        public bool AllowSize { get; set; } = true;
    }

    /// <summary>A tree list column; shown and ordered as ColumnBase says.</summary>
    public class TreeListColumn : ColumnBase
    {
        string caption;
        int width = 75;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn(this);
        }

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; }
        public int AbsoluteIndex => TreeList == null ? -1 : TreeList.Columns.IndexOf(this);

        internal override void Changed() { TreeList?.Invalidate(); }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = treeList;
            treeList.Invalidate();
        }
    }
}
