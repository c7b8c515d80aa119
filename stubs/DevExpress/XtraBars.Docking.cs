// Stands in for the DevExpress WinForms controls: dock manager and dock panels (a captioned side panel, tabbed when it holds other panels).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockingOptions
    {
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels) Add(panel);
        }
    }

    /// <summary>Knows the root dock panels of a form and saves or restores their layout.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public Control Form { get; set; }
        public object Images { get; set; }
        public string LayoutVersion { get; set; } = "";
        public IDXMenuManager MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public StringCollection TopZIndexControls { get; } = new StringCollection();

        public event LayoutAllowEventHandler BeforeLoadLayout;

        IEnumerable<DockPanel> AllPanels()
        {
            var stack = new Stack<DockPanel>(RootPanels);
            while (stack.Count > 0)
            {
                DockPanel panel = stack.Pop();
                yield return panel;
                foreach (Control child in panel.Controls)
                    if (child is DockPanel inner) stack.Push(inner);
            }
        }

        /// <summary>Writes the layout version, then per panel: ID, visibility, size and active tab.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var writer = new StreamWriter(stream);
            writer.WriteLine(LayoutVersion ?? "");
            foreach (DockPanel panel in AllPanels())
                writer.WriteLine(string.Join("|", panel.ID.ToString(), panel.Visibility.ToString(), panel.Width.ToString(CultureInfo.InvariantCulture),
                    panel.Height.ToString(CultureInfo.InvariantCulture), panel.ShownChild()?.ID.ToString() ?? ""));
            writer.Flush();
        }

        /// <summary>Reads a layout written by SaveLayoutToStream; BeforeLoadLayout may refuse it.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            string version = reader.ReadLine() ?? "";
            var args = new LayoutAllowEventArgs(version);
            BeforeLoadLayout?.Invoke(this, args);
            if (!args.Allow) return;
            var panels = new Dictionary<Guid, DockPanel>();
            foreach (DockPanel panel in AllPanels()) panels[panel.ID] = panel;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] parts = line.Split('|');
                if (parts.Length < 5 || !Guid.TryParse(parts[0], out Guid id) || !panels.TryGetValue(id, out DockPanel target)) continue;
                if (Enum.TryParse(parts[1], out DockVisibility visibility)) target.Visibility = visibility;
                if (target.Dock == DockingStyle.Left || target.Dock == DockingStyle.Right) target.Width = int.Parse(parts[2], CultureInfo.InvariantCulture);
                if (target.Dock == DockingStyle.Top || target.Dock == DockingStyle.Bottom) target.Height = int.Parse(parts[3], CultureInfo.InvariantCulture);
                if (Guid.TryParse(parts[4], out Guid active) && panels.TryGetValue(active, out DockPanel child) && child.Parent == target) target.ActiveChild = child;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    /// <summary>
    /// A panel with a caption. When it holds other dock panels it shows one at a time, with a
    /// tab per visible panel at its bottom, and hides itself when none is visible.
    /// </summary>
    public class DockPanel : Panel
    {
        readonly Label caption;
        readonly ToolStrip tabs;
        DockingStyle dock = DockingStyle.Float;
        DockPanel activeChild;
        DockVisibility visibility = DockVisibility.Visible;
        Size originalSize;

        public DockPanel()
        {
            caption = new Label
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 22,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.ControlDark,
                ForeColor = SystemColors.ControlLightLight,
                Padding = new Padding(4, 0, 0, 0),
            };
            caption.Click += (s, e) => OnClick(e);
            tabs = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false, TabStop = false };
            Controls.Add(caption);
            Controls.Add(tabs);
        }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = System.Windows.Forms.DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = System.Windows.Forms.DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
                    default: base.Dock = System.Windows.Forms.DockStyle.None; break;
                }
                ApplyOriginalSize();
            }
        }

        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool Tabbed { get; set; }

        public Size OriginalSize
        {
            get => originalSize;
            set { originalSize = value; ApplyOriginalSize(); }
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                UpdateCaption();
                (Parent as DockPanel)?.UpdateChildren();
            }
        }

        public DockPanel ActiveChild
        {
            get => ShownChild() ?? activeChild;
            set { activeChild = value; UpdateChildren(); }
        }

        /// <summary>The child shown: the chosen one while it is visible, else the first visible child.</summary>
        internal DockPanel ShownChild()
        {
            var visible = ChildPanels().FindAll(p => p.visibility != DockVisibility.Hidden);
            if (visible.Contains(activeChild)) return activeChild;
            return visible.Count > 0 ? visible[0] : null;
        }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                if (Parent is DockPanel container) container.UpdateChildren();
                else Visible = value != DockVisibility.Hidden;
            }
        }

        void ApplyOriginalSize()
        {
            if (originalSize.IsEmpty) return;
            if (dock == DockingStyle.Left || dock == DockingStyle.Right) Width = originalSize.Width;
            else if (dock == DockingStyle.Top || dock == DockingStyle.Bottom) Height = originalSize.Height;
        }

        List<DockPanel> ChildPanels()
        {
            var list = new List<DockPanel>();
            foreach (Control control in Controls)
                if (control is DockPanel panel) list.Add(panel);
            list.Reverse();
            return list;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == caption || e.Control == tabs) return;
            // The client controls dock last, after the caption and tab strip.
            Controls.SetChildIndex(e.Control, 0);
            if (e.Control is DockPanel) UpdateChildren();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is DockPanel) UpdateChildren();
        }

        void UpdateCaption()
        {
            DockPanel shown = ShownChild();
            caption.Text = shown != null ? shown.Text : Text;
        }

        internal void UpdateChildren()
        {
            List<DockPanel> children = ChildPanels();
            if (children.Count == 0)
            {
                UpdateCaption();
                return;
            }
            var visible = children.FindAll(p => p.visibility != DockVisibility.Hidden);
            DockPanel shown = ShownChild();
            foreach (DockPanel child in children)
            {
                child.caption.Visible = false;
                child.Visible = child == shown;
            }
            tabs.Items.Clear();
            foreach (DockPanel child in visible)
            {
                DockPanel target = child;
                var tab = new ToolStripButton(child.Text, child.Image) { Checked = child == shown, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
                tab.Click += (s, e) => ActiveChild = target;
                tabs.Items.Add(tab);
            }
            tabs.Visible = Tabbed && visible.Count > 1;
            UpdateCaption();
            bool show = visible.Count > 0 && visibility != DockVisibility.Hidden;
            if (Parent is DockPanel container) Visible = show && container.ShownChild() == this;
            else Visible = show;
        }
    }
}
