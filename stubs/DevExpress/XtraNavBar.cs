// Stands in for the DevExpress WinForms controls: the nav bar (group headers with their item links), drawn by hand on a System.Windows.Forms control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
        public NavBarItem Item => Link.Item;
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarItem : Component
    {
        string caption;
        bool visible = true;
        Image smallImage, largeImage;

        public NavBarControl NavBar { get; internal set; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; NavBar?.Invalidate(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Invalidate(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; NavBar?.Invalidate(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; NavBar?.Invalidate(); } }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public bool Visible => Item.Visible;
        public string Caption => Item.Caption;
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;

        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links) Add(link);
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            group.NavBar?.Invalidate();
        }
    }

    public class NavBarGroup : Component
    {
        string caption;
        bool visible = true, expanded;
        NavBarGroupStyle groupStyle;

        public NavBarGroup()
        {
            ItemLinks = new NavBarItemLinkCollection(this);
        }

        public NavBarControl NavBar { get; internal set; }
        public string Name { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public string Caption { get => caption; set { caption = value; NavBar?.Invalidate(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Invalidate(); } }
        public bool Expanded { get => expanded; set { expanded = value; NavBar?.Invalidate(); } }
        public NavBarGroupStyle GroupStyle { get => groupStyle; set { groupStyle = value; NavBar?.Invalidate(); } }

        public List<NavBarItemLink> VisibleItemLinks
        {
            get
            {
                var list = new List<NavBarItemLink>();
                foreach (NavBarItemLink link in ItemLinks)
                    if (link.Visible) list.Add(link);
                return list;
            }
        }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl navBar;

        internal NavBarGroupCollection(NavBarControl navBar) { this.navBar = navBar; }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups) Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = navBar;
            navBar.Invalidate();
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl navBar;

        internal NavBarItemCollection(NavBarControl navBar) { this.navBar = navBar; }

        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items) Add(item);
        }

        protected override void InsertItem(int index, NavBarItem item)
        {
            base.InsertItem(index, item);
            item.NavBar = navBar;
            navBar.Invalidate();
        }
    }

    /// <summary>
    /// Visible groups one below the other: a header (click to expand or collapse) and, when
    /// expanded, the group's visible item links; clicking a link raises its item's LinkClicked.
    /// </summary>
    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        const int HeaderHeight = 26;
        NavBarItemLink hotLink;
        Font boldFont;

        public NavBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            AutoScroll = true;
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        /// <summary>The rectangles of the visible group headers and links, in content coordinates.</summary>
        List<KeyValuePair<object, Rectangle>> Parts()
        {
            var parts = new List<KeyValuePair<object, Rectangle>>();
            int y = 0, width = ClientSize.Width;
            foreach (NavBarGroup group in Groups)
            {
                if (!group.Visible) continue;
                parts.Add(new KeyValuePair<object, Rectangle>(group, new Rectangle(0, y, width, HeaderHeight)));
                y += HeaderHeight + 1;
                if (!group.Expanded) continue;
                int height = group.GroupStyle == NavBarGroupStyle.LargeIconsText ? Math.Max(56, Font.Height + 42) : Math.Max(22, Font.Height + 8);
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (!link.Visible) continue;
                    parts.Add(new KeyValuePair<object, Rectangle>(link, new Rectangle(0, y, width, height)));
                    y += height;
                }
                y += 4;
            }
            AutoScrollMinSize = new Size(0, y);
            return parts;
        }

        object PartAt(Point point)
        {
            Point p = new Point(point.X - AutoScrollPosition.X, point.Y - AutoScrollPosition.Y);
            foreach (var part in Parts())
                if (part.Value.Contains(p)) return part.Key;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var part in Parts())
            {
                Rectangle r = part.Value;
                if (part.Key is NavBarGroup group)
                {
                    g.FillRectangle(SystemBrushes.Control, r);
                    g.DrawLine(SystemPens.ControlDark, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                    TextRenderer.DrawText(g, (group.Expanded ? "\u25BE " : "\u25B8 ") + (group.Caption ?? group.Name ?? ""), boldFont ?? (boldFont = new Font(Font, FontStyle.Bold)),
                        Rectangle.Inflate(r, -6, 0), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    continue;
                }
                var link = (NavBarItemLink)part.Key;
                Color color = link == hotLink ? SystemColors.HotTrack : SystemColors.ControlText;
                if (link.Group.GroupStyle == NavBarGroupStyle.LargeIconsText)
                {
                    Image image = link.Item.LargeImage ?? link.Item.SmallImage;
                    if (image != null) g.DrawImage(image, new Rectangle(r.X + (r.Width - 32) / 2, r.Y + 4, 32, 32));
                    TextRenderer.DrawText(g, link.Caption ?? "", Font, new Rectangle(r.X, r.Y + 38, r.Width, r.Height - 38), color,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                }
                else
                {
                    Image image = link.Item.SmallImage ?? link.Item.LargeImage;
                    if (image != null) g.DrawImage(image, new Rectangle(r.X + 8, r.Y + (r.Height - 16) / 2, 16, 16));
                    TextRenderer.DrawText(g, link.Caption ?? "", Font, new Rectangle(r.X + 30, r.Y, r.Width - 30, r.Height), color,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                }
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            boldFont = null;
            base.OnFontChanged(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var link = PartAt(e.Location) as NavBarItemLink;
            Cursor = link != null ? Cursors.Hand : Cursors.Default;
            if (link != hotLink) { hotLink = link; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotLink != null) { hotLink = null; Invalidate(); }
        }

        object pressed;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = e.Button == MouseButtons.Left ? PartAt(e.Location) : null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            object part = PartAt(e.Location);
            if (part == null || part != pressed) return;
            pressed = null;
            if (part is NavBarGroup group)
            {
                group.Expanded = !group.Expanded;
                ActiveGroup = group;
            }
            else if (part is NavBarItemLink link)
            {
                ActiveGroup = link.Group;
                link.Item.OnLinkClicked(link);
            }
        }
    }
}
