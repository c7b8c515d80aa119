// Stands in for the DevExpress WinForms controls: bar manager, bars, bar items and popup menus, drawn as System.Windows.Forms tool strips and menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarItemLinkAlignment { Default, Left, Right }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>
    /// Owns the bars and items of a form or user control. Bars are shown in the manager's dock
    /// controls: the first one added hosts the top bars, the second the bottom bars (status bar).
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() : this(null) { }

        public BarManager(IContainer container)
        {
            container?.Add(this);
            Bars = new BarCollection(this);
            DockControls = new BarDockControls(this);
            Items = new BarItems(this);
        }

        public BarCollection Bars { get; }
        public BarDockControls DockControls { get; }
        public BarItems Items { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public Bar StatusBar { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;

        /// <summary>The bar edit link whose editor the user works in.</summary>
        public BarEditItemLink ActiveEditItemLink { get; internal set; }

        /// <summary>The editor control of ActiveEditItemLink.</summary>
        public Control ActiveEditor { get; internal set; }

        internal void Arrange()
        {
            foreach (BarDockControl dock in DockControls) dock.Arrange();
        }

        public void BeginInit() { }
        public void EndInit() { Arrange(); }
    }

    public class BarCollection : Collection<Bar>
    {
        readonly BarManager manager;

        internal BarCollection(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.Arrange();
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            // Designers add the dock controls in the order top, bottom, left, right.
            switch (Count - 1)
            {
                case 0: item.DockRole = BarDockStyle.Top; break;
                case 1: item.DockRole = BarDockStyle.Bottom; break;
                case 2: item.DockRole = BarDockStyle.Left; break;
                default: item.DockRole = BarDockStyle.Right; break;
            }
            item.Manager = manager;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    /// <summary>The strip along one edge of a form that shows the bars docked there.</summary>
    public class BarDockControl : Control
    {
        BarManager manager;
        BarDockStyle dockRole = BarDockStyle.None;

        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public BarManager Manager
        {
            get => manager;
            set { manager = value; Arrange(); }
        }

        internal BarDockStyle DockRole
        {
            get => dockRole;
            set
            {
                dockRole = value;
                switch (value)
                {
                    case BarDockStyle.Top: Dock = DockStyle.Top; break;
                    case BarDockStyle.Bottom: Dock = DockStyle.Bottom; break;
                    case BarDockStyle.Left: Dock = DockStyle.Left; break;
                    case BarDockStyle.Right: Dock = DockStyle.Right; break;
                }
            }
        }

        internal void Arrange()
        {
            if (manager == null || dockRole == BarDockStyle.None) return;
            var bars = new List<Bar>();
            foreach (Bar bar in manager.Bars)
                if (bar.DockStyle == dockRole) bars.Add(bar);
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            SuspendLayout();
            for (int i = Controls.Count - 1; i >= 0; i--)
                if (Controls[i] is BarStrip strip && !bars.Contains(strip.Bar)) Controls.RemoveAt(i);
            // The bar added last is docked first, so the first bar is added last to stay on top.
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                BarStrip strip = bars[i].Strip;
                if (strip.Parent != this) Controls.Add(strip);
                strip.Dock = dockRole == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                strip.Visible = bars[i].Visible;
                Controls.SetChildIndex(strip, bars.Count - 1 - i);
            }
            ResumeLayout(true);
            UpdateSize();
        }

        internal void UpdateSize()
        {
            if (dockRole == BarDockStyle.Top || dockRole == BarDockStyle.Bottom) Height = ContentHeight();
            else if (dockRole != BarDockStyle.None) Width = 0;
        }

        int ContentHeight()
        {
            int height = 0;
            foreach (Control control in Controls)
                if (control is BarStrip strip && strip.Bar.Visible) height += strip.GetPreferredSize(Size.Empty).Height;
            return height;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (dockRole == BarDockStyle.Top || dockRole == BarDockStyle.Bottom) height = ContentHeight();
            else if (dockRole != BarDockStyle.None) width = 0;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>The tool strip that draws one bar.</summary>
    internal class BarStrip : ToolStrip
    {
        internal BarStrip(Bar bar)
        {
            Bar = bar;
            GripStyle = ToolStripGripStyle.Hidden;
            CanOverflow = true;
            Stretch = true;
            TabStop = false;
        }

        internal Bar Bar { get; }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>How a link is put on a bar or menu at design time.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object dropDownKeyTip, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            Visible = visible;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly LinksHolder holder;

        internal LinksInfo(LinksHolder holder) { this.holder = holder; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            BarItemLink link = item.Item.CreateLink();
            link.beginGroup = item.BeginGroup;
            link.userVisible = item.Visible;
            if ((item.UserDefine & BarLinkUserDefines.PaintStyle) != 0) link.userPaintStyle = item.PaintStyle;
            holder.AddLink(link);
        }
    }

    public class BarItemLinkCollection : ReadOnlyCollection<BarItemLink>
    {
        internal BarItemLinkCollection(IList<BarItemLink> list) : base(list) { }
    }

    /// <summary>Something that shows a list of links: a bar, a sub menu or a popup menu.</summary>
    internal class LinksHolder
    {
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly Action changed;

        internal LinksHolder(Action changed) { this.changed = changed; }

        internal void AddLink(BarItemLink link)
        {
            link.holder = this;
            links.Add(link);
            changed?.Invoke();
        }

        internal void OnChanged() { changed?.Invoke(); }

        /// <summary>Fills a tool strip or drop-down with the views of the links.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (ToolStripItem old in new ArrayList(target))
            {
                (old.Tag as BarItemLink)?.views.Remove(old);
                target.Remove(old);
                old.Dispose();
            }
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && target.Count > 0)
                {
                    var separator = new ToolStripSeparator { Tag = link };
                    link.views.Add(separator);
                    target.Add(separator);
                }
                foreach (ToolStripItem view in link.Item.CreateViews(link, inMenu))
                {
                    view.Tag = link;
                    link.views.Add(view);
                    target.Add(view);
                }
                link.UpdateViews();
            }
        }
    }

    /// <summary>One appearance of an item on a bar or menu.</summary>
    public class BarItemLink
    {
        internal LinksHolder holder;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        internal bool beginGroup;
        internal bool userVisible = true;
        internal BarItemPaintStyle? userPaintStyle;
        string caption;

        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; }

        public bool BeginGroup
        {
            get => beginGroup;
            set { beginGroup = value; holder?.OnChanged(); }
        }

        public string Caption
        {
            get => caption ?? Item.Caption;
            set { caption = value; UpdateViews(); }
        }

        public BarItemPaintStyle UserPaintStyle
        {
            get => userPaintStyle ?? Item.PaintStyle;
            set { userPaintStyle = value; UpdateViews(); }
        }

        public bool Visible => userVisible && (Item.Visibility == BarItemVisibility.Always || Item.Visibility == BarItemVisibility.OnlyInRuntime);

        internal void UpdateViews()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (ToolStripItem view in views)
            {
                bool shown = view.Available;
                Item.UpdateView(this, view);
                // Mono's toolstrip places an item shown or hidden only when it is laid out anew.
                if (view.Available != shown) view.Owner?.PerformLayout();
            }
        }
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item) : base(item) { }

        public object EditValue
        {
            get => ((BarEditItem)Item).EditValue;
            set => ((BarEditItem)Item).EditValue = value;
        }
    }

    public class BarItemImageOptions
    {
        readonly BarItem owner;

        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }

        public Image Image { get => owner.Glyph; set => owner.Glyph = value; }
        public int ImageIndex { get => owner.ImageIndex; set => owner.ImageIndex = value; }
    }

    public class BarItem : Component
    {
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        Image glyph;
        string hint;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public string Caption { get => caption; set { caption = value; OnItemChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnItemChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnItemChanged(); } }
        public Image Glyph { get => glyph; set { glyph = value; OnItemChanged(); } }
        public BarItemImageOptions ImageOptions { get; }
        public int ImageIndex { get; set; } = -1;
        public string Hint { get => hint; set { hint = value; OnItemChanged(); } }
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would; a disabled item ignores it.</summary>
        public void PerformClick()
        {
            if (enabled) OnClick(null);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal virtual BarItemLink CreateLink()
        {
            var link = new BarItemLink(this);
            links.Add(link);
            return link;
        }

        protected void OnItemChanged()
        {
            foreach (BarItemLink link in links) link.UpdateViews();
        }

        internal virtual IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => { if (enabled) OnClick(link); };
            yield return view;
        }

        internal virtual void UpdateView(BarItemLink link, ToolStripItem view)
        {
            view.Available = link.Visible;
            if (view is ToolStripSeparator) return;
            view.Enabled = enabled;
            view.Text = link.Caption ?? "";
            view.Image = glyph;
            view.ToolTipText = string.IsNullOrEmpty(hint) ? link.Caption : hint;
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (!(view.Owner is ToolStripDropDown))
            {
                switch (link.UserPaintStyle)
                {
                    case BarItemPaintStyle.Caption:
                        view.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        break;
                    case BarItemPaintStyle.CaptionGlyph:
                        view.DisplayStyle = glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                        break;
                    default:
                        view.DisplayStyle = glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
                        break;
                }
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }

        public event ItemClickEventHandler DownChanged;

        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (down && GroupIndex != 0 && Manager != null)
                    foreach (BarItem other in Manager.Items)
                        if (other != this && other is BarButtonItem button && button.GroupIndex == GroupIndex) button.Down = false;
                OnItemChanged();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        bool IsCheck => ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown;

        internal override void OnClick(BarItemLink link)
        {
            if (IsCheck)
            {
                if (GroupIndex == 0) Down = !Down;
                else if (!Down) Down = true;
                else if (AllowAllUp) Down = false;
            }
            base.OnClick(link);
        }

        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            base.UpdateView(link, view);
            if (view is ToolStripButton button) button.Checked = down;
            else if (view is ToolStripMenuItem item) item.Checked = down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public int GroupIndex { get; set; }

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (isChecked && GroupIndex != 0 && Manager != null)
                    foreach (BarItem other in Manager.Items)
                        if (other != this && other is BarCheckItem check && check.GroupIndex == GroupIndex) check.Checked = false;
                OnItemChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (GroupIndex == 0) Checked = !Checked;
            else Checked = true;
            base.OnClick(link);
        }

        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            base.UpdateView(link, view);
            if (view is ToolStripButton button) button.Checked = isChecked;
            else if (view is ToolStripMenuItem item) item.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            yield return new ToolStripLabel();
        }

        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            base.UpdateView(link, view);
            if (!(view is ToolStripSeparator))
                view.DisplayStyle = Glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    /// <summary>An item that opens a sub menu of links.</summary>
    public class BarSubItem : BarItem
    {
        readonly LinksHolder holder;

        public BarSubItem()
        {
            holder = new LinksHolder(null);
            LinksPersistInfo = new LinksInfo(holder);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks => new BarItemLinkCollection(holder.links);

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = item.CreateLink();
            holder.AddLink(link);
            return link;
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            holder.Fill(view.DropDownItems, true);
            // The sub menu is built anew each time it opens, so it shows the current links.
            view.DropDownOpening += (s, e) => holder.Fill(view.DropDownItems, true);
            view.DropDownClosed += (s, e) => { foreach (ToolStripItem item in view.DropDownItems) if (item is EditorHost host && host.Control is SpinEdit spin) spin.PostValue(); };
            yield return view;
        }
    }

    /// <summary>An item that shows an editor (text, check, spin, combo, progress) from its repository item.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;

        public RepositoryItem Edit { get => edit; set { edit = value; foreach (BarItemLink link in links) link.holder?.OnChanged(); } }
        public int Width { get; set; } = 120;

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                PushValue(null);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override BarItemLink CreateLink()
        {
            var link = new BarEditItemLink(this);
            links.Add(link);
            return link;
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            Control editor = edit?.CreateEditor();
            if (editor == null)
            {
                yield return new ToolStripLabel();
                yield break;
            }
            if (!(editor is CheckEdit) && !string.IsNullOrEmpty(Caption) && (inMenu || link.UserPaintStyle != BarItemPaintStyle.Standard))
                yield return new ToolStripLabel { Name = "caption" };
            if (editor is CheckEdit check) check.AutoSize = true;
            var host = new EditorHost(editor, editor is CheckEdit ? -1 : Width) { Margin = new Padding(1, 2, 1, 1) };
            if (editor is TextEdit text) text.enterIsInputKey = true;
            Wire(editor, (BarEditItemLink)link);
            SetEditorValue(editor);
            yield return host;
        }

        void Wire(Control editor, BarEditItemLink link)
        {
            editor.Enter += (s, e) => Activate(editor, link);
            editor.MouseDown += (s, e) => Activate(editor, link);
            EventHandler changed = (s, e) =>
            {
                Activate(editor, link);
                object value = GetEditorValue(editor);
                if (Equals(editValue, value)) return;
                editValue = value;
                PushValue(editor);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            // The item's value follows the editor; the editor raises the repository item's events itself.
            switch (editor)
            {
                case TextEdit t: t.EditValueChanged += changed; break;
                case ComboBoxEdit c: c.EditValueChanged += changed; break;
                case CheckEdit c: c.EditValueChanged += changed; break;
                case SpinEdit s: s.EditValueChanged += changed; break;
            }
        }

        void Activate(Control editor, BarEditItemLink link)
        {
            if (Manager == null) return;
            Manager.ActiveEditItemLink = link;
            Manager.ActiveEditor = editor;
        }

        static object GetEditorValue(Control editor)
        {
            switch (editor)
            {
                case TextEdit t: return t.Text;
                case ComboBoxEdit c: return c.EditValue;
                case CheckEdit c: return c.Checked;
                case SpinEdit s: return s.Value;
                default: return null;
            }
        }

        void SetEditorValue(Control editor)
        {
            switch (editor)
            {
                case TextEdit t: t.suppressEvents = true; t.EditValue = editValue; t.suppressEvents = false; break;
                case ComboBoxEdit c: c.suppressEvents = true; c.EditValue = editValue; c.suppressEvents = false; break;
                case CheckEdit c: c.suppressEvents = true; c.Checked = editValue is bool b ? b : editValue != null && Convert.ToBoolean(editValue); c.suppressEvents = false; break;
                case SpinEdit s: s.suppressEvents = true; s.Value = editValue == null ? 0m : Convert.ToDecimal(editValue); s.suppressEvents = false; break;
                case ProgressBarControl p: p.EditValue = editValue; break;
            }
        }

        void PushValue(Control source)
        {
            foreach (BarItemLink link in links)
                foreach (ToolStripItem view in link.views)
                    if (view is ToolStripControlHost host && host.Control != source && !host.IsDisposed) SetEditorValue(host.Control);
        }

        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            view.Available = link.Visible;
            view.Enabled = Enabled;
            if (view is ToolStripControlHost host)
            {
                // Mono's control host leaves its control shown when the item is hidden again.
                host.Control.Visible = link.Visible;
                if (host.Control is CheckEdit check) check.Text = link.Caption ?? "";
            }
            else if (view is ToolStripLabel label)
            {
                label.Text = label.Name == "caption" ? link.Caption : Convert.ToString(editValue);
            }
        }
    }

    /// <summary>Hosts a bar item's editor at the item's width.</summary>
    internal class EditorHost : ToolStripControlHost
    {
        readonly int width;

        internal EditorHost(Control editor, int width) : base(editor) { this.width = width; }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size size = Control.GetPreferredSize(constrainingSize);
            return width > 0 ? new Size(width, Math.Max(size.Height, Control.Height)) : size;
        }
    }

    /// <summary>A bar: a row of links in its manager's dock control.</summary>
    public class Bar : Component
    {
        readonly LinksHolder holder;
        BarDockStyle dockStyle = BarDockStyle.Top;
        bool visible = true;
        string text;

        public Bar()
        {
            holder = new LinksHolder(Rebuild);
            LinksPersistInfo = new LinksInfo(holder);
            Strip = new BarStrip(this);
        }

        internal BarStrip Strip { get; }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks => new BarItemLinkCollection(holder.links);
        public BarManager Manager { get; internal set; }

        public BarDockStyle DockStyle
        {
            get => dockStyle;
            set { dockStyle = value; Manager?.Arrange(); }
        }

        public string Text
        {
            get => text ?? BarName;
            set { text = value; Strip.Text = value; }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Strip.Visible = value;
                (Strip.Parent as BarDockControl)?.UpdateSize();
            }
        }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = item.CreateLink();
            holder.AddLink(link);
            return link;
        }

        void Rebuild()
        {
            Strip.SuspendLayout();
            holder.Fill(Strip.Items, false);
            Strip.ResumeLayout(true);
            (Strip.Parent as BarDockControl)?.UpdateSize();
        }
    }

    /// <summary>A context menu of links shown at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        readonly LinksHolder holder;
        ContextMenuStrip menu;

        public PopupMenu() : this(null) { }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
            holder = new LinksHolder(null);
            LinksPersistInfo = new LinksInfo(holder);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks => new BarItemLinkCollection(holder.links);
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = item.CreateLink();
            holder.AddLink(link);
            return link;
        }

        public void ShowPopup(Point screenPoint)
        {
            if (menu == null) menu = new ContextMenuStrip();
            holder.Fill(menu.Items, true);
            menu.Show(screenPoint);
        }

        public void HidePopup() { menu?.Close(); }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
