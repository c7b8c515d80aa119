// Stands in for the DevExpress WinForms controls: the layout control, a panel that places its items' controls with their labels at the items' designed locations.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        string text;
        Point location;
        Size size;
        LayoutVisibility visibility = LayoutVisibility.Always;
        bool textVisible = true;

        internal LayoutControlGroup ParentGroup { get; set; }

        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }

        internal bool IsShown => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;

        internal virtual LayoutControl Owner => ParentGroup?.Owner;

        protected void Changed()
        {
            LayoutControl owner = Owner;
            if (owner == null) return;
            owner.PerformLayout();
            owner.Invalidate();
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        ContentAlignment controlAlignment = ContentAlignment.TopLeft;
        Size textSize;
        int textToControlDistance = 5;

        public Control Control { get => control; set { control = value; Changed(); } }
        public ContentAlignment ControlAlignment { get => controlAlignment; set { controlAlignment = value; Changed(); } }
        public ContentAlignment ImageAlignment { get; set; }
        public Size TextSize { get => textSize; set { textSize = value; Changed(); } }
        public int TextToControlDistance { get => textToControlDistance; set { textToControlDistance = value; Changed(); } }
        public bool TrimClientAreaToControl { get; set; } = true;
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;

        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.ParentGroup = group;
            group.Owner?.PerformLayout();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;
        Image captionImage;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        internal LayoutControl RootOwner { get; set; }
        internal override LayoutControl Owner => RootOwner ?? base.Owner;

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public Image CaptionImage { get => captionImage; set { captionImage = value; Changed(); } }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// Places each item's control at the item's location inside its group, right of the item's
    /// label; bordered groups get a frame and caption. Hidden items give up their rows, and
    /// items reaching a group's right edge widen with the control.
    /// </summary>
    public class LayoutControl : Control, IStyleController, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        // Designer code adds the items while layout is suspended and resumes without a layout pass.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        const int GroupPadding = 12, CaptionHeight = 25, RootIndent = 10;

        readonly List<KeyValuePair<BaseLayoutItem, Rectangle>> painted = new List<KeyValuePair<BaseLayoutItem, Rectangle>>();
        LayoutControlGroup root;

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null) root.RootOwner = null;
                root = value;
                if (root != null) root.RootOwner = this;
                PerformLayout();
                Invalidate();
            }
        }

        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            painted.Clear();
            if (root == null) return;
            int extra = Math.Max(0, ClientSize.Width - root.Size.Width);
            var rect = new Rectangle(0, 0, root.Size.Width + extra, root.Size.Height);
            ArrangeGroup(root, rect, true);
            Invalidate();
        }

        void ArrangeGroup(LayoutControlGroup group, Rectangle rect, bool isRoot)
        {
            painted.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(group, rect));
            int indentX, indentTop;
            if (group.GroupBordersVisible)
            {
                indentX = GroupPadding;
                indentTop = GroupPadding + (group.TextVisible ? CaptionHeight : 0);
            }
            else
            {
                indentX = indentTop = isRoot || group.EnableIndentsWithoutBorders == DefaultBoolean.True ? RootIndent : 0;
            }
            int contentWidth = group.Size.Width - 2 * indentX;
            int extra = Math.Max(0, rect.Width - group.Size.Width);

            // Rows whose items are all hidden are removed, moving the rows below them up.
            var rowHeights = new SortedDictionary<int, int>();
            var shownRows = new HashSet<int>();
            foreach (BaseLayoutItem item in group.Items)
            {
                int y = item.Location.Y;
                rowHeights[y] = Math.Max(rowHeights.TryGetValue(y, out int h) ? h : 0, item.Size.Height);
                if (item.IsShown) shownRows.Add(y);
            }

            // Labels of a group share one width: the widest label text or designed text size.
            int labelWidth = 0;
            foreach (BaseLayoutItem item in group.Items)
                if (item is LayoutControlItem labelled && labelled.TextVisible && labelled.IsShown)
                    labelWidth = Math.Max(labelWidth, Math.Max(labelled.TextSize.Width, TextRenderer.MeasureText(labelled.Text ?? "", Font).Width));

            foreach (BaseLayoutItem item in group.Items)
            {
                int removed = 0;
                foreach (var row in rowHeights)
                    if (row.Key < item.Location.Y && !shownRows.Contains(row.Key)) removed += row.Value;
                var itemRect = new Rectangle(rect.X + indentX + item.Location.X, rect.Y + indentTop + item.Location.Y - removed, item.Size.Width, item.Size.Height);
                if (item.Location.X + item.Size.Width >= contentWidth - 1) itemRect.Width += extra;
                if (item is LayoutControlGroup inner)
                {
                    if (item.IsShown) ArrangeGroup(inner, itemRect, false);
                    else HideControls(inner);
                }
                else if (item is LayoutControlItem controlItem)
                {
                    ArrangeItem(controlItem, itemRect, labelWidth);
                }
            }
        }

        void HideControls(LayoutControlGroup group)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlGroup inner) HideControls(inner);
                else if (item is LayoutControlItem controlItem && controlItem.Control != null) controlItem.Control.Visible = false;
            }
        }

        void ArrangeItem(LayoutControlItem item, Rectangle rect, int groupLabelWidth)
        {
            Control control = item.Control;
            if (control == null) return;
            control.Visible = item.IsShown;
            if (!item.IsShown) return;
            int labelWidth = item.TextVisible ? groupLabelWidth + item.TextToControlDistance : 0;
            if (item.TextVisible) painted.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(item, new Rectangle(rect.X + 2, rect.Y, groupLabelWidth, rect.Height)));
            var client = new Rectangle(rect.X + 2 + labelWidth, rect.Y + 2, Math.Max(0, rect.Width - 4 - labelWidth), Math.Max(0, rect.Height - 4));
            if (item.ControlAlignment == ContentAlignment.TopLeft)
            {
                control.Bounds = client;
                return;
            }
            Size size = control.PreferredSize;
            size = new Size(Math.Min(client.Width, Math.Max(size.Width, 75)), Math.Min(client.Height, Math.Max(size.Height, control.Height)));
            int x = client.X, y = client.Y;
            switch (item.ControlAlignment)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: x += (client.Width - size.Width) / 2; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: x += client.Width - size.Width; break;
            }
            switch (item.ControlAlignment)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight: y += (client.Height - size.Height) / 2; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: y += client.Height - size.Height; break;
            }
            control.Bounds = new Rectangle(new Point(x, y), size);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (var part in painted)
            {
                Rectangle r = part.Value;
                if (part.Key is LayoutControlGroup group)
                {
                    if (!group.GroupBordersVisible) continue;
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    if (!group.TextVisible) continue;
                    var header = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight - 2);
                    g.FillRectangle(SystemBrushes.Control, header);
                    int x = header.X + 6;
                    if (group.CaptionImage != null)
                    {
                        g.DrawImage(group.CaptionImage, new Rectangle(x, header.Y + (header.Height - 16) / 2, 16, 16));
                        x += 20;
                    }
                    TextRenderer.DrawText(g, group.Text ?? "", Font, new Rectangle(x, header.Y, header.Right - x, header.Height), SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                }
                else if (part.Key is LayoutControlItem item && !string.IsNullOrEmpty(item.Text))
                {
                    TextRenderer.DrawText(g, item.Text, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                }
            }
        }
    }
}
