// Stands in for Outlook's explorer window: the ribbon (or toolbars), folder list, item list, context menus and the add-in panes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AddinExpress.Extensions;
using AddinExpress.MSO;
using AddinExpress.OL;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace OutlookStandIn
{
    /// <summary>
    /// A plain explorer window for one Explorer and one add-in module. From version 14 on it shows a ribbon: a Home
    /// tab with the groups of tabs whose IdMso is "TabMail", one tab per visible custom tab, and an Add-ins tab with
    /// the command bars whose UseForRibbon is true; before 14 it shows the command bars as toolbars. Captions,
    /// visibility and enabled state follow the add-in's controls at any time. Below: the folder list, the current
    /// folder's mail items (multi-selection) with a reading pane, or the add-in's form where the forms manager
    /// shows one. Right-clicking a folder or the items opens the context menus with the add-in's controls.
    /// </summary>
    public class ExplorerWindow : Form, IADXOlFormHost
    {
        public const string FolderContextMenuName = "Outlook.Explorer.ContextMenuFolder";
        public const string MailItemContextMenuName = "Outlook.Explorer.ContextMenuMailItem";
        public const string MultipleItemsContextMenuName = "Outlook.Explorer.ContextMenuMultipleItems";
        public const string FolderCommandBarName = "Folder Context Menu";
        public const string ItemCommandBarName = "Context Menu";

        private readonly Explorer explorer;
        private readonly ADXAddinModule module;
        private readonly Application application;

        private readonly List<KeyValuePair<ToolStripItem, object>> bindings = new List<KeyValuePair<ToolStripItem, object>>();
        private readonly List<KeyValuePair<TabPage, Func<bool>>> pages = new List<KeyValuePair<TabPage, Func<bool>>>();
        private readonly Dictionary<ADXRibbonTab, TabPage> pageOfTab = new Dictionary<ADXRibbonTab, TabPage>();
        private readonly Dictionary<ADXRibbonGroup, Control> groupBoxes = new Dictionary<ADXRibbonGroup, Control>();
        private readonly Dictionary<Control, ADXCommandBar> barBoxes = new Dictionary<Control, ADXCommandBar>();
        private readonly List<ADXOlForm> paneForms = new List<ADXOlForm>();
        private readonly List<Folders> watchedFolders = new List<Folders>();

        private TabControl ribbon;
        private FlowLayoutPanel toolbarPanel;
        private SplitContainer mainSplit;
        private TreeView folderTree;
        private Panel contentPanel;
        private SplitContainer itemsSplit;
        private ListView itemList;
        private TextBox readingPane;
        private Panel formPane;
        private Panel subPane;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private ToolStripDropDownButton themeButton;

        private MAPIFolder watchedItemsFolder;
        private bool syncing;
        private bool rebuildPending;

        public ExplorerWindow(Explorer explorer, ADXAddinModule module)
        {
            this.explorer = explorer;
            this.module = module;
            this.application = explorer.Application;
            this.InitializeLayout();
            this.BuildCommands();
            this.BuildFolderTree();
            this.OnFolderSwitch();
            this.ApplyColorScheme(module.OfficeColorScheme);

            ADXChangeNotifier.Changed += this.OnAdxChanged;
            explorer.FolderSwitch += this.OnFolderSwitch;
            explorer.SelectionChange += this.OnSelectionChange;
            explorer.Activated += this.OnExplorerActivated;
            explorer.Closed += this.OnExplorerClosed;
        }

        public Explorer Explorer
        {
            get { return this.explorer; }
        }

        public ADXAddinModule Module
        {
            get { return this.module; }
        }

        /// <summary>True from version 14 on: ribbon and ribbon context menus instead of toolbars.</summary>
        public bool ShowsRibbon
        {
            get { return this.application.MajorVersion >= 14; }
        }

        /// <summary>The add-in forms now shown in the window's panes.</summary>
        public IList<ADXOlForm> ShownForms
        {
            get { return this.paneForms.AsReadOnly(); }
        }

        /// <summary>The caption of the ribbon tab in front.</summary>
        public string ActiveTabCaption
        {
            get { return this.ribbon.SelectedTab != null ? this.ribbon.SelectedTab.Text : null; }
        }

        // ---------------------------------------------------------------- API for hosts and tests

        /// <summary>
        /// The add-in's ribbon and command bar controls whose Id, Tag (e.g. "10007") or Caption is the text; ribbon
        /// controls first, context menus excluded.
        /// </summary>
        public IList<object> FindControls(string idTagOrCaption)
        {
            List<object> found = new List<object>();
            foreach (ADXRibbonCustomControl control in this.AllRibbonControls())
            {
                if (control.Id == idTagOrCaption || control.Tag.ToString(CultureInfo.InvariantCulture) == idTagOrCaption || control.Caption == idTagOrCaption)
                {
                    found.Add(control);
                }
            }
            foreach (ADXCommandBarControl control in this.AllCommandBarControls())
            {
                if (control.Tag == idTagOrCaption || control.ControlTag == idTagOrCaption || control.Caption == idTagOrCaption)
                {
                    found.Add(control);
                }
            }
            return found;
        }

        /// <summary>True when the control shows in this window: itself and every parent visible, on a shown tab or bar.</summary>
        public bool IsControlShown(object control)
        {
            ADXRibbonCustomControl ribbonControl = control as ADXRibbonCustomControl;
            if (ribbonControl != null)
            {
                if (!this.ShowsRibbon)
                {
                    return false;
                }
                object current = ribbonControl;
                while (current is ADXRibbonCustomControl)
                {
                    ADXRibbonCustomControl c = (ADXRibbonCustomControl)current;
                    if (!c.Visible || (c.Parent == null && !(c is ADXRibbonTab)))
                    {
                        return false;
                    }
                    if (c is ADXRibbonTab)
                    {
                        TabPage page;
                        return this.pageOfTab.TryGetValue((ADXRibbonTab)c, out page) && this.ribbon.TabPages.Contains(page);
                    }
                    current = c.Parent;
                }
                return false;
            }
            ADXCommandBarControl barControl = control as ADXCommandBarControl;
            if (barControl != null)
            {
                object current = barControl;
                while (current is ADXCommandBarControl)
                {
                    if (!((ADXCommandBarControl)current).Visible)
                    {
                        return false;
                    }
                    current = ((ADXCommandBarControl)current).Parent;
                }
                ADXCommandBar bar = current as ADXCommandBar;
                return bar != null && this.IsBarShown(bar);
            }
            return false;
        }

        /// <summary>True when the control and every parent are enabled.</summary>
        public bool IsControlEnabled(object control)
        {
            object current = control;
            while (current != null)
            {
                if (current is ADXRibbonCustomControl)
                {
                    if (!((ADXRibbonCustomControl)current).Enabled)
                    {
                        return false;
                    }
                    current = ((ADXRibbonCustomControl)current).Parent;
                }
                else if (current is ADXCommandBarControl)
                {
                    if (!((ADXCommandBarControl)current).Enabled)
                    {
                        return false;
                    }
                    current = ((ADXCommandBarControl)current).Parent;
                }
                else
                {
                    break;
                }
            }
            return true;
        }

        /// <summary>Clicks the first shown, enabled ribbon button or command bar button with that Id, Tag or Caption.</summary>
        public void ClickControl(string idTagOrCaption)
        {
            IList<object> candidates = this.FindControls(idTagOrCaption).Where(c => c is ADXRibbonButton || c is ADXCommandBarButton).ToList();
            object target = candidates.FirstOrDefault(c => this.IsControlShown(c) && this.IsControlEnabled(c));
            if (target == null)
            {
                throw new InvalidOperationException(candidates.Count == 0
                    ? "No ribbon or command bar button " + idTagOrCaption + "."
                    : "The button " + idTagOrCaption + " is not shown or not enabled.");
            }
            this.ClickControl(target);
        }

        /// <summary>Clicks a ribbon button or command bar button as the user would (it must be shown and enabled).</summary>
        public void ClickControl(object control)
        {
            if (!this.IsControlShown(control) || !this.IsControlEnabled(control))
            {
                throw new InvalidOperationException("The control is not shown or not enabled.");
            }
            if (control is ADXRibbonButton)
            {
                ((ADXRibbonButton)control).RaiseClick(this.explorer);
            }
            else if (control is ADXCommandBarButton)
            {
                ((ADXCommandBarButton)control).RaiseClick();
            }
            else
            {
                throw new InvalidOperationException("Only buttons can be clicked.");
            }
        }

        /// <summary>Switches the explorer to the folder (FolderPath, path below the store, or name).</summary>
        public void SelectFolder(string pathOrName)
        {
            MAPIFolder folder = this.application.Session.FindFolder(pathOrName);
            if (folder == null)
            {
                throw new ArgumentException("No folder " + pathOrName);
            }
            this.explorer.SelectFolder(folder);
        }

        /// <summary>Selects the current folder's items with these subjects (the first match of each).</summary>
        public void SelectItems(params string[] subjects)
        {
            List<object> items = new List<object>();
            foreach (string subject in subjects)
            {
                MailItem mail = this.explorer.CurrentFolder.Items.Cast<MailItem>().FirstOrDefault(m => m.Subject == subject && !items.Contains(m));
                if (mail == null)
                {
                    throw new ArgumentException("No item " + subject + " in " + this.explorer.CurrentFolder.Name);
                }
                items.Add(mail);
            }
            this.explorer.SetSelection(items);
        }

        /// <summary>
        /// Builds the folder's context menu as Outlook shows it (raising FolderContextMenuDisplay, the ribbon
        /// controls' PropertyChanging with the folder as context, BeforeAddControls); shows it at the folder's node
        /// when show is true. The caller disposes it.
        /// </summary>
        public ContextMenuStrip OpenFolderContextMenu(MAPIFolder folder, bool show = false)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ADXOutlookAppEvents events in this.module.FindComponents<ADXOutlookAppEvents>())
            {
                events.RaiseFolderContextMenuDisplay(menu, folder);
            }
            this.AddContextMenuControls(menu, FolderContextMenuName, FolderCommandBarName, folder);
            if (show)
            {
                TreeNode node = this.FindNode(this.folderTree.Nodes, folder);
                Point at = node != null ? new Point(node.Bounds.Left + 10, node.Bounds.Bottom) : new Point(10, 10);
                this.ShowMenu(menu, this.folderTree, at);
            }
            return menu;
        }

        /// <summary>Builds (and, when show is true, shows) the context menu of the selected items; null without a selection.</summary>
        public ContextMenuStrip OpenItemContextMenu(bool show = false)
        {
            Selection selection = this.explorer.Selection;
            if (selection.Count == 0)
            {
                return null;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ADXOutlookAppEvents events in this.module.FindComponents<ADXOutlookAppEvents>())
            {
                events.RaiseItemContextMenuDisplay(menu, selection);
            }
            this.AddContextMenuControls(menu, selection.Count == 1 ? MailItemContextMenuName : MultipleItemsContextMenuName, ItemCommandBarName, selection);
            if (show)
            {
                Point at = this.itemList.SelectedItems.Count > 0 ? new Point(this.itemList.SelectedItems[0].Bounds.Left + 20, this.itemList.SelectedItems[0].Bounds.Bottom) : new Point(20, 20);
                this.ShowMenu(menu, this.itemList, at);
            }
            return menu;
        }

        /// <summary>Clicks the menu entry reached by the captions (e.g. "SOLTERIX", "Archive messages"); it must be shown and enabled.</summary>
        public static void ClickMenuItem(ToolStrip menu, params string[] captionPath)
        {
            ToolStripItemCollection items = menu.Items;
            ToolStripItem item = null;
            foreach (string caption in captionPath)
            {
                item = items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == caption && i.Available);
                if (item == null)
                {
                    throw new ArgumentException("No menu entry " + caption);
                }
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                items = dropDown != null ? dropDown.DropDownItems : null;
            }
            if (item == null || !item.Enabled)
            {
                throw new InvalidOperationException("The menu entry is not enabled.");
            }
            Action action = item.Tag as Action;
            if (action == null)
            {
                throw new InvalidOperationException("The menu entry " + item.Text + " does nothing.");
            }
            action();
        }

        /// <summary>Changes the Office colour scheme: the window's colours and the module's OfficeColorSchemeChanged.</summary>
        public void SetOfficeColorScheme(OfficeColorScheme scheme)
        {
            this.ApplyColorScheme(scheme);
            this.module.SetOfficeColorScheme(scheme);
        }

        /// <summary>The shown commands as text, one line per control ("SOLTERIX / SPAM Mails / View"), for logs and tests.</summary>
        public string DescribeCommands()
        {
            StringBuilder sb = new StringBuilder();
            foreach (TabPage page in this.ShowsRibbon ? this.ribbon.TabPages.Cast<TabPage>() : Enumerable.Empty<TabPage>())
            {
                sb.Append("[tab] ").Append(page.Text).Append(page == this.ribbon.SelectedTab ? " (active)" : string.Empty).Append("\n");
            }
            foreach (ADXRibbonCustomControl control in this.AllRibbonControls().Where(c => !(c is ADXRibbonTab)))
            {
                if (this.IsControlShown(control) && !(control is ADXRibbonSeparator))
                {
                    sb.Append(this.PathOf(control)).Append(this.IsControlEnabled(control) ? string.Empty : " (disabled)").Append("\n");
                }
            }
            foreach (ADXCommandBarControl control in this.AllCommandBarControls())
            {
                if (this.IsControlShown(control))
                {
                    sb.Append(this.PathOf(control)).Append(this.IsControlEnabled(control) ? string.Empty : " (disabled)").Append("\n");
                }
            }
            return sb.ToString();
        }

        // ---------------------------------------------------------------- forms manager

        void IADXOlFormHost.ShowForm(ADXOlForm form, ADXOlFormsCollectionItem item)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            if (item.UseOfficeThemeForBackground)
            {
                form.BackColor = Theme.Of(this.module.OfficeColorScheme).Window;
            }
            bool replacesItems = item.ExplorerLayout == ADXOlExplorerLayout.WebViewPane || item.ExplorerLayout == ADXOlExplorerLayout.FolderView || item.ExplorerLayout == ADXOlExplorerLayout.Unknown;
            Panel pane = replacesItems ? this.formPane : this.subPane;
            pane.Controls.Add(form);
            ((Control)form).Show();
            form.BringToFront();
            if (!this.paneForms.Contains(form))
            {
                this.paneForms.Add(form);
            }
            this.UpdatePanes();
        }

        void IADXOlFormHost.HideForm(ADXOlForm form)
        {
            ((Control)form).Hide();
            if (form.Parent != null)
            {
                form.Parent.Controls.Remove(form);
            }
            this.paneForms.Remove(form);
            this.UpdatePanes();
        }

        // ---------------------------------------------------------------- window

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && !this.explorer.IsClosed)
            {
                this.explorer.Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.Detach();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Detach();
            }
            base.Dispose(disposing);
        }

        private void Detach()
        {
            ADXChangeNotifier.Changed -= this.OnAdxChanged;
            this.explorer.FolderSwitch -= this.OnFolderSwitch;
            this.explorer.SelectionChange -= this.OnSelectionChange;
            this.explorer.Activated -= this.OnExplorerActivated;
            this.explorer.Closed -= this.OnExplorerClosed;
            this.WatchItems(null);
        }

        private void InitializeLayout()
        {
            this.Text = this.explorer.Caption;
            this.ClientSize = new Size(1200, 760);
            this.StartPosition = FormStartPosition.CenterScreen;

            this.ribbon = new TabControl { Dock = DockStyle.Top, Height = 136 };
            this.toolbarPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = true };

            this.folderTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, ShowLines = false };
            this.folderTree.AfterSelect += this.FolderTree_AfterSelect;
            this.folderTree.NodeMouseClick += this.FolderTree_NodeMouseClick;

            this.itemList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = true, HideSelection = false };
            this.itemList.Columns.Add("From", 170);
            this.itemList.Columns.Add("Subject", 330);
            this.itemList.Columns.Add("Received", 130);
            this.itemList.Columns.Add("Size", 80, HorizontalAlignment.Right);
            this.itemList.SelectedIndexChanged += this.ItemList_SelectedIndexChanged;
            this.itemList.MouseUp += this.ItemList_MouseUp;

            this.readingPane = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = SystemColors.Window };

            this.itemsSplit = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            this.itemsSplit.Panel1.Controls.Add(this.itemList);
            this.itemsSplit.Panel2.Controls.Add(this.readingPane);

            this.formPane = new Panel { Dock = DockStyle.Fill, Visible = false };
            this.subPane = new Panel { Dock = DockStyle.Right, Width = 360, Visible = false };

            this.contentPanel = new Panel { Dock = DockStyle.Fill };
            this.contentPanel.Controls.Add(this.itemsSplit);
            this.contentPanel.Controls.Add(this.formPane);
            this.contentPanel.Controls.Add(this.subPane);

            this.mainSplit = new SplitContainer { Dock = DockStyle.Fill };
            this.mainSplit.Panel1.Controls.Add(this.folderTree);
            this.mainSplit.Panel2.Controls.Add(this.contentPanel);

            this.statusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            this.themeButton = new ToolStripDropDownButton();
            foreach (OfficeColorScheme scheme in Enum.GetValues(typeof(OfficeColorScheme)))
            {
                OfficeColorScheme s = scheme;
                ToolStripMenuItem entry = new ToolStripMenuItem(s.ToString());
                entry.Click += delegate { this.SetOfficeColorScheme(s); };
                this.themeButton.DropDownItems.Add(entry);
            }
            this.statusStrip = new StatusStrip();
            this.statusStrip.Items.Add(this.statusLabel);
            this.statusStrip.Items.Add(this.themeButton);

            this.Controls.Add(this.mainSplit);
            this.Controls.Add(this.toolbarPanel);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.statusStrip);

            this.Load += delegate
            {
                this.mainSplit.SplitterDistance = 230;
                this.itemsSplit.SplitterDistance = Math.Max(100, this.itemsSplit.Height * 3 / 5);
            };
        }

        private void UpdatePanes()
        {
            // The form pane covers the item list (both fill the content panel); the list stays laid out beneath it.
            bool replaced = this.formPane.Controls.Count > 0;
            this.formPane.Visible = replaced;
            if (replaced)
            {
                this.formPane.BringToFront();
            }
            this.subPane.Visible = this.subPane.Controls.Count > 0;
        }

        private void OnExplorerActivated()
        {
            if (this.Visible)
            {
                this.Activate();
            }
        }

        private void OnExplorerClosed()
        {
            if (!this.IsDisposed && !this.Disposing)
            {
                this.BeginInvokeIfPossible(delegate { if (!this.IsDisposed) { this.Close(); } });
            }
        }

        private void BeginInvokeIfPossible(Action action)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        // ---------------------------------------------------------------- ribbon and command bars

        private void OnAdxChanged(object sender, EventArgs e)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // The add-in changed a control from a worker thread: show it on the window's thread.
                this.BeginInvoke(new EventHandler(this.OnAdxChanged), sender, e);
                return;
            }
            if (sender is ADXRibbonControlCollection || sender is ADXCommandBarControlCollection)
            {
                // The controls themselves changed: build again (the old strips are disposed once the click that
                // may be running on them returned).
                if (!this.rebuildPending)
                {
                    this.rebuildPending = true;
                    this.BuildCommands();
                    this.rebuildPending = false;
                }
                return;
            }
            this.SyncCommands();
        }

        private IEnumerable<ADXRibbonTab> RibbonTabs()
        {
            return this.module.FindComponents<ADXRibbonTab>().Where(t => t.Parent == null && (t.Ribbons == ADXRibbons.msrNone || (t.Ribbons & ADXRibbons.msrOutlookExplorer) != 0));
        }

        private IEnumerable<ADXCommandBar> CommandBars()
        {
            return this.module.FindComponents<ADXCommandBar>().Where(b => !(b is ADXContextMenu));
        }

        private bool IsBarShown(ADXCommandBar bar)
        {
            if (bar is ADXContextMenu || !bar.Visible || this.module.ControlsUninstalled || !this.module.FindComponents<ADXCommandBar>().Contains(bar))
            {
                return false;
            }
            return this.ShowsRibbon ? bar.UseForRibbon : true;
        }

        private IEnumerable<ADXRibbonCustomControl> AllRibbonControls()
        {
            Stack<ADXRibbonCustomControl> stack = new Stack<ADXRibbonCustomControl>(this.RibbonTabs().Reverse());
            while (stack.Count > 0)
            {
                ADXRibbonCustomControl control = stack.Pop();
                yield return control;
                IEnumerable<ADXRibbonCustomControl> children = control is ADXRibbonMenu ? ((ADXRibbonMenu)control).ShownControls : control.Controls;
                foreach (ADXRibbonCustomControl child in children.Reverse())
                {
                    stack.Push(child);
                }
            }
        }

        private IEnumerable<ADXCommandBarControl> AllCommandBarControls()
        {
            Stack<ADXCommandBarControl> stack = new Stack<ADXCommandBarControl>(this.CommandBars().SelectMany(b => b.Controls).Reverse());
            while (stack.Count > 0)
            {
                ADXCommandBarControl control = stack.Pop();
                yield return control;
                ADXCommandBarPopup popup = control as ADXCommandBarPopup;
                if (popup != null)
                {
                    foreach (ADXCommandBarControl child in popup.Controls.Reverse())
                    {
                        stack.Push(child);
                    }
                }
            }
        }

        private string PathOf(object control)
        {
            List<string> parts = new List<string>();
            object current = control;
            while (current != null)
            {
                if (current is ADXRibbonCustomControl)
                {
                    parts.Insert(0, ((ADXRibbonCustomControl)current).Caption);
                    current = ((ADXRibbonCustomControl)current).Parent;
                }
                else if (current is ADXCommandBarControl)
                {
                    parts.Insert(0, ((ADXCommandBarControl)current).Caption);
                    current = ((ADXCommandBarControl)current).Parent;
                }
                else
                {
                    if (current is ADXCommandBar)
                    {
                        parts.Insert(0, ((ADXCommandBar)current).CommandBarName);
                    }
                    break;
                }
            }
            return string.Join(" / ", parts);
        }

        /// <summary>Builds the ribbon pages, groups and toolbars from the module's controls.</summary>
        private void BuildCommands()
        {
            TabPage selected = this.ribbon.SelectedTab;
            string selectedName = selected != null ? selected.Name : null;
            List<Control> old = this.ribbon.TabPages.Cast<Control>().Concat(this.toolbarPanel.Controls.Cast<Control>()).ToList();
            this.ribbon.TabPages.Clear();
            this.toolbarPanel.Controls.Clear();
            this.bindings.Clear();
            this.pages.Clear();
            this.pageOfTab.Clear();
            this.groupBoxes.Clear();
            this.barBoxes.Clear();
            this.BeginInvokeIfPossible(delegate { foreach (Control c in old) { c.Dispose(); } });

            Dictionary<string, TabPage> builtIn = new Dictionary<string, TabPage>();
            builtIn["TabMail"] = this.NewPage("TabMail", "Home", () => true);
            foreach (ADXRibbonTab tab in this.RibbonTabs())
            {
                TabPage page;
                if (!string.IsNullOrEmpty(tab.IdMso))
                {
                    if (!builtIn.TryGetValue(tab.IdMso, out page))
                    {
                        page = builtIn[tab.IdMso] = this.NewPage(tab.IdMso, tab.Caption, () => true);
                    }
                }
                else
                {
                    ADXRibbonTab t = tab;
                    page = this.NewPage(tab.Id, tab.Caption, () => t.Visible);
                }
                this.pageOfTab[tab] = page;
                FlowLayoutPanel flow = (FlowLayoutPanel)page.Controls[0];
                foreach (ADXRibbonGroup group in tab.Controls.OfType<ADXRibbonGroup>())
                {
                    Control box = this.BuildGroup(group);
                    this.groupBoxes[group] = box;
                    flow.Controls.Add(box);
                }
            }

            TabPage addins = this.NewPage("TabAddIns", "Add-ins", () => this.CommandBars().Any(this.IsBarShown));
            foreach (ADXCommandBar bar in this.CommandBars())
            {
                GroupBox box = this.NewGroupBox(bar.CommandBarName);
                ToolStrip strip = this.NewStrip();
                this.AddBarItems(strip.Items, bar.Controls, false);
                box.Controls.Add(strip);
                this.barBoxes[box] = bar;
                ((FlowLayoutPanel)addins.Controls[0]).Controls.Add(box);

                ToolStrip toolbar = this.NewStrip();
                toolbar.Items.Add(new ToolStripLabel(bar.CommandBarName) { Font = new Font(this.Font, FontStyle.Bold) });
                this.AddBarItems(toolbar.Items, bar.Controls, false);
                this.barBoxes[toolbar] = bar;
                this.toolbarPanel.Controls.Add(toolbar);
            }

            this.SyncCommands();
            if (selectedName != null)
            {
                TabPage again = this.ribbon.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Name == selectedName);
                if (again != null)
                {
                    this.ribbon.SelectedTab = again;
                }
            }
        }

        /// <summary>Shows the state of every control: captions, visibility, enabled state, which tabs and bars show.</summary>
        private void SyncCommands()
        {
            bool ribbonEra = this.ShowsRibbon;
            this.ribbon.Visible = ribbonEra;
            this.toolbarPanel.Visible = !ribbonEra;

            int index = 0;
            foreach (KeyValuePair<TabPage, Func<bool>> entry in this.pages)
            {
                bool show = entry.Value();
                bool present = this.ribbon.TabPages.Contains(entry.Key);
                if (show && !present)
                {
                    this.ribbon.TabPages.Insert(index, entry.Key);
                }
                else if (!show && present)
                {
                    this.ribbon.TabPages.Remove(entry.Key);
                }
                if (show)
                {
                    index++;
                }
            }
            foreach (KeyValuePair<ADXRibbonGroup, Control> entry in this.groupBoxes)
            {
                entry.Value.Text = entry.Key.Caption;
                entry.Value.Visible = entry.Key.Visible;
            }
            foreach (KeyValuePair<Control, ADXCommandBar> entry in this.barBoxes)
            {
                entry.Key.Visible = this.IsBarShown(entry.Value);
            }
            foreach (KeyValuePair<ToolStripItem, object> binding in this.bindings)
            {
                ApplyState(binding.Key, binding.Value);
            }
            foreach (ADXRibbonTab tab in this.RibbonTabs().Where(t => t.ActivationRequested).ToList())
            {
                TabPage page;
                if (this.pageOfTab.TryGetValue(tab, out page) && this.ribbon.TabPages.Contains(page))
                {
                    this.ribbon.SelectedTab = page;
                    tab.ActivationRequested = false;
                }
            }
        }

        private static void ApplyState(ToolStripItem item, object control)
        {
            ADXRibbonCustomControl ribbonControl = control as ADXRibbonCustomControl;
            if (ribbonControl != null)
            {
                if (!(item is ToolStripSeparator))
                {
                    item.Text = ribbonControl.Caption;
                    string tip = string.IsNullOrEmpty(ribbonControl.SuperTip) ? ribbonControl.ScreenTip : ribbonControl.ScreenTip + "\n" + ribbonControl.SuperTip;
                    item.ToolTipText = string.IsNullOrEmpty(tip) ? ribbonControl.Caption : tip;
                }
                SetAvailable(item, ribbonControl.Visible);
                item.Enabled = ribbonControl.Enabled;
                return;
            }
            ADXCommandBarControl barControl = control as ADXCommandBarControl;
            if (barControl != null)
            {
                if (!(item is ToolStripSeparator))
                {
                    item.Text = barControl.Caption;
                    item.ToolTipText = string.IsNullOrEmpty(barControl.TooltipText) ? barControl.Caption : barControl.TooltipText;
                    item.Enabled = barControl.Enabled;
                }
                SetAvailable(item, barControl.Visible);
            }
        }

        private static void SetAvailable(ToolStripItem item, bool available)
        {
            if (item.Available == available)
            {
                return;
            }
            // Mono's toolstrip leaves an item it shows again unplaced until it is laid out anew.
            item.Available = available;
            item.Owner?.PerformLayout();
        }

        private TabPage NewPage(string name, string caption, Func<bool> shown)
        {
            TabPage page = new TabPage(caption) { Name = name };
            page.Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true });
            this.pages.Add(new KeyValuePair<TabPage, Func<bool>>(page, shown));
            return page;
        }

        private GroupBox NewGroupBox(string caption)
        {
            return new GroupBox { Text = caption, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(60, 80), Margin = new Padding(2), Padding = new Padding(3, 3, 3, 3) };
        }

        private ToolStrip NewStrip()
        {
            return new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, AutoSize = true, Location = new Point(3, 18), ImageScalingSize = new Size(16, 16) };
        }

        private Control BuildGroup(ADXRibbonGroup group)
        {
            GroupBox box = this.NewGroupBox(group.Caption);
            ToolStrip strip = this.NewStrip();
            foreach (ADXRibbonCustomControl control in group.Controls)
            {
                strip.Items.Add(this.NewRibbonItem(control, false));
            }
            box.Controls.Add(strip);
            return box;
        }

        private ToolStripItem NewRibbonItem(ADXRibbonCustomControl control, bool inMenu)
        {
            ToolStripItem item;
            if (control is ADXRibbonSeparator)
            {
                item = new ToolStripSeparator();
            }
            else if (control is ADXRibbonMenu)
            {
                ADXRibbonMenu menu = (ADXRibbonMenu)control;
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                this.FillRibbonMenu(dropDown, menu);
                dropDown.DropDownOpening += delegate
                {
                    if (menu.Dynamic)
                    {
                        menu.RaiseCreate(this.explorer);
                        this.FillRibbonMenu(dropDown, menu);
                    }
                };
                item = dropDown;
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                ADXRibbonButton button = control as ADXRibbonButton;
                if (button != null)
                {
                    Action action = delegate { this.ClickControl(button); };
                    item.Tag = action;
                    item.Click += delegate { if (inMenu) { this.BeginInvokeIfPossible(action); } else { action(); } };
                }
            }
            if (!(item is ToolStripSeparator))
            {
                SetImage(item, control.GetImage());
            }
            this.bindings.Add(new KeyValuePair<ToolStripItem, object>(item, control));
            ApplyState(item, control);
            return item;
        }

        /// <summary>Shows the image at 16x16 before the text (the toolstrip scales and stacks images poorly under Mono).</summary>
        private static void SetImage(ToolStripItem item, Image image)
        {
            item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            item.ImageScaling = ToolStripItemImageScaling.None;
            item.Image = image == null ? null : new Bitmap(image, 16, 16);
        }

        private void FillRibbonMenu(ToolStripDropDownItem dropDown, ADXRibbonMenu menu)
        {
            this.Unbind(dropDown.DropDownItems);
            dropDown.DropDownItems.Clear();
            foreach (ADXRibbonCustomControl child in menu.ShownControls)
            {
                dropDown.DropDownItems.Add(this.NewRibbonItem(child, true));
            }
        }

        private void Unbind(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                this.bindings.RemoveAll(b => b.Key == item);
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    this.Unbind(dropDown.DropDownItems);
                }
            }
        }

        private void AddBarItems(ToolStripItemCollection items, IEnumerable<ADXCommandBarControl> controls, bool inMenu)
        {
            foreach (ADXCommandBarControl control in controls)
            {
                if (control.BeginGroup && items.Count > 0)
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    this.bindings.Add(new KeyValuePair<ToolStripItem, object>(separator, control));
                    items.Add(separator);
                }
                ToolStripItem item;
                ADXCommandBarPopup popup = control as ADXCommandBarPopup;
                if (popup != null)
                {
                    ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                    this.AddBarItems(dropDown.DropDownItems, popup.Controls, true);
                    item = dropDown;
                }
                else
                {
                    item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                    ADXCommandBarButton button = control as ADXCommandBarButton;
                    if (button != null)
                    {
                        Action action = delegate { this.ClickControl(button); };
                        item.Tag = action;
                        item.Click += delegate { if (inMenu) { this.BeginInvokeIfPossible(action); } else { action(); } };
                    }
                }
                SetImage(item, control.GetImage());
                this.bindings.Add(new KeyValuePair<ToolStripItem, object>(item, control));
                ApplyState(item, control);
                items.Add(item);
            }
        }

        // ---------------------------------------------------------------- context menus

        private void AddContextMenuControls(ContextMenuStrip menu, string ribbonMenuName, string commandBarName, object context)
        {
            if (this.ShowsRibbon)
            {
                foreach (ADXRibbonContextMenu ribbonMenu in this.module.FindComponents<ADXRibbonContextMenu>())
                {
                    if (ribbonMenu.ContextMenuNames.Contains(ribbonMenuName))
                    {
                        this.AddContextRibbonItems(menu.Items, ribbonMenu.Controls, context);
                    }
                }
            }
            if (this.module.ControlsUninstalled)
            {
                return;
            }
            foreach (ADXContextMenu commandBarMenu in this.module.FindComponents<ADXContextMenu>())
            {
                if (commandBarMenu.CommandBarName == commandBarName && commandBarMenu.Visible && (!this.ShowsRibbon || commandBarMenu.UseForRibbon))
                {
                    commandBarMenu.RaiseBeforeAddControls();
                    this.AddContextBarItems(menu.Items, commandBarMenu.Controls);
                }
            }
        }

        private void AddContextRibbonItems(ToolStripItemCollection items, IEnumerable<ADXRibbonCustomControl> controls, object context)
        {
            foreach (ADXRibbonCustomControl control in controls)
            {
                string caption = Convert.ToString(control.OnPropertyChanging(ADXRibbonControlPropertyType.Caption, control.Caption, context), CultureInfo.InvariantCulture);
                bool visible = Convert.ToBoolean(control.OnPropertyChanging(ADXRibbonControlPropertyType.Visible, control.Visible, context), CultureInfo.InvariantCulture);
                bool enabled = Convert.ToBoolean(control.OnPropertyChanging(ADXRibbonControlPropertyType.Enabled, control.Enabled, context), CultureInfo.InvariantCulture);
                if (!visible)
                {
                    continue;
                }
                if (control is ADXRibbonSeparator)
                {
                    items.Add(new ToolStripSeparator());
                    continue;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(caption) { Enabled = enabled };
                SetImage(item, control.GetImage());
                ADXRibbonMenu menu = control as ADXRibbonMenu;
                if (menu != null)
                {
                    menu.RaiseCreate(context);
                    this.AddContextRibbonItems(item.DropDownItems, menu.ShownControls, context);
                }
                ADXRibbonButton button = control as ADXRibbonButton;
                if (button != null)
                {
                    Action action = delegate { button.RaiseClick(context); };
                    item.Tag = action;
                    item.Click += delegate { this.BeginInvokeIfPossible(action); };
                }
                items.Add(item);
            }
        }

        private void AddContextBarItems(ToolStripItemCollection items, IEnumerable<ADXCommandBarControl> controls)
        {
            foreach (ADXCommandBarControl control in controls.Where(c => c.Visible))
            {
                if (control.BeginGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                ToolStripMenuItem item = new ToolStripMenuItem(control.Caption) { Enabled = control.Enabled };
                SetImage(item, control.GetImage());
                ADXCommandBarPopup popup = control as ADXCommandBarPopup;
                if (popup != null)
                {
                    this.AddContextBarItems(item.DropDownItems, popup.Controls);
                }
                ADXCommandBarButton button = control as ADXCommandBarButton;
                if (button != null)
                {
                    Action action = delegate { button.RaiseClick(); };
                    item.Tag = action;
                    item.Click += delegate { this.BeginInvokeIfPossible(action); };
                }
                items.Add(item);
            }
        }

        private void ShowMenu(ContextMenuStrip menu, Control owner, Point at)
        {
            if (menu.Items.Count == 0)
            {
                menu.Items.Add(new ToolStripMenuItem("(no commands)") { Enabled = false });
            }
            menu.Closed += delegate { this.BeginInvokeIfPossible(delegate { menu.Dispose(); }); };
            menu.Show(owner, at);
        }

        // ---------------------------------------------------------------- folders and items

        private void BuildFolderTree()
        {
            foreach (Folders folders in this.watchedFolders)
            {
                folders.Changed -= this.OnFoldersChanged;
            }
            this.watchedFolders.Clear();
            this.syncing = true;
            try
            {
                this.folderTree.BeginUpdate();
                this.folderTree.Nodes.Clear();
                this.AddFolderNodes(this.folderTree.Nodes, this.application.Session.Folders);
                this.folderTree.EndUpdate();
                this.folderTree.ExpandAll();
                TreeNode node = this.FindNode(this.folderTree.Nodes, this.explorer.CurrentFolder);
                if (node != null)
                {
                    this.folderTree.SelectedNode = node;
                }
            }
            finally
            {
                this.syncing = false;
            }
        }

        private void AddFolderNodes(TreeNodeCollection nodes, Folders folders)
        {
            folders.Changed += this.OnFoldersChanged;
            this.watchedFolders.Add(folders);
            foreach (MAPIFolder folder in folders)
            {
                TreeNode node = nodes.Add(folder.Name);
                node.Tag = folder;
                this.AddFolderNodes(node.Nodes, folder.Folders);
            }
        }

        private void OnFoldersChanged(object sender, EventArgs e)
        {
            this.BuildFolderTree();
        }

        private TreeNode FindNode(TreeNodeCollection nodes, MAPIFolder folder)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag == folder)
                {
                    return node;
                }
                TreeNode found = this.FindNode(node.Nodes, folder);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void FolderTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.syncing || e.Node == null)
            {
                return;
            }
            MAPIFolder folder = e.Node.Tag as MAPIFolder;
            if (folder != null && folder != this.explorer.CurrentFolder)
            {
                this.explorer.SelectFolder(folder);
                if (this.explorer.CurrentFolder != folder)
                {
                    // The switch was cancelled: show the folder that stays current.
                    this.OnFolderSwitch();
                }
            }
        }

        private void FolderTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            MAPIFolder folder = e.Node.Tag as MAPIFolder;
            if (e.Button == MouseButtons.Right && folder != null)
            {
                this.OpenFolderContextMenu(folder, true);
            }
        }

        private void OnFolderSwitch()
        {
            MAPIFolder folder = this.explorer.CurrentFolder;
            this.Text = this.explorer.Caption;
            this.syncing = true;
            try
            {
                TreeNode node = this.FindNode(this.folderTree.Nodes, folder);
                if (node != null && this.folderTree.SelectedNode != node)
                {
                    this.folderTree.SelectedNode = node;
                }
            }
            finally
            {
                this.syncing = false;
            }
            this.WatchItems(folder);
            this.FillItemList();
        }

        private void WatchItems(MAPIFolder folder)
        {
            if (this.watchedItemsFolder != null)
            {
                this.watchedItemsFolder.Items.ItemAdd -= this.OnItemAdd;
                this.watchedItemsFolder.Items.ItemRemove -= this.OnItemRemove;
                this.watchedItemsFolder.Items.ItemChange -= this.OnItemChange;
            }
            this.watchedItemsFolder = folder;
            if (folder != null)
            {
                folder.Items.ItemAdd += this.OnItemAdd;
                folder.Items.ItemRemove += this.OnItemRemove;
                folder.Items.ItemChange += this.OnItemChange;
            }
        }

        private void OnItemAdd(object item)
        {
            this.FillItemList();
        }

        private void OnItemRemove()
        {
            this.FillItemList();
        }

        private void OnItemChange(object item)
        {
            this.FillItemList();
        }

        private void FillItemList()
        {
            this.syncing = true;
            try
            {
                this.itemList.BeginUpdate();
                this.itemList.Items.Clear();
                MAPIFolder folder = this.explorer.CurrentFolder;
                if (folder != null)
                {
                    foreach (MailItem mail in folder.Items.Cast<MailItem>().OrderByDescending(m => m.ReceivedTime))
                    {
                        ListViewItem row = new ListViewItem(new[]
                        {
                            string.IsNullOrEmpty(mail.SenderName) ? mail.SenderEmailAddress : mail.SenderName,
                            mail.Subject,
                            mail.ReceivedTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
                            FormatSize(mail.Size)
                        });
                        row.Tag = mail;
                        if (mail.UnRead)
                        {
                            row.Font = new Font(this.itemList.Font, FontStyle.Bold);
                        }
                        this.itemList.Items.Add(row);
                    }
                }
                this.itemList.EndUpdate();
            }
            finally
            {
                this.syncing = false;
            }
            this.OnSelectionChange();
        }

        private void OnSelectionChange()
        {
            List<object> selected = this.explorer.Selection.Cast<object>().ToList();
            this.syncing = true;
            try
            {
                foreach (ListViewItem row in this.itemList.Items)
                {
                    bool wanted = selected.Contains(row.Tag);
                    if (row.Selected != wanted)
                    {
                        row.Selected = wanted;
                    }
                }
            }
            finally
            {
                this.syncing = false;
            }
            MailItem first = selected.OfType<MailItem>().FirstOrDefault();
            this.readingPane.Text = first == null ? string.Empty
                : "From: " + first.SenderName + " <" + first.SenderEmailAddress + ">\r\nTo: " + first.To + "\r\nReceived: "
                  + first.ReceivedTime.ToString("f", CultureInfo.InvariantCulture) + "\r\nSubject: " + first.Subject + "\r\n\r\n" + first.Body;
            MAPIFolder folder = this.explorer.CurrentFolder;
            this.statusLabel.Text = folder == null ? string.Empty : folder.FolderPath + "   Items: " + folder.Items.Count + "   Selected: " + selected.Count;
        }

        private void ItemList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.syncing)
            {
                return;
            }
            this.explorer.SetSelection(this.itemList.SelectedItems.Cast<ListViewItem>().Select(r => r.Tag));
        }

        private void ItemList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            ListViewItem row = this.itemList.GetItemAt(e.X, e.Y);
            if (row != null && !row.Selected)
            {
                this.explorer.SetSelection(new[] { row.Tag });
            }
            ContextMenuStrip menu = this.OpenItemContextMenu(false);
            if (menu != null)
            {
                this.ShowMenu(menu, this.itemList, e.Location);
            }
        }

        private static string FormatSize(int size)
        {
            return size >= 1024 * 1024 ? (size / (1024.0 * 1024.0)).ToString("0.0", CultureInfo.InvariantCulture) + " MB" : Math.Max(1, (size + 1023) / 1024) + " KB";
        }

        // ---------------------------------------------------------------- colours

        private void ApplyColorScheme(OfficeColorScheme scheme)
        {
            Theme theme = Theme.Of(scheme);
            this.themeButton.Text = "Office theme: " + scheme;
            this.BackColor = theme.Window;
            this.statusStrip.BackColor = theme.Accent;
            this.statusStrip.ForeColor = theme.AccentText;
            foreach (TabPage page in this.pages.Select(p => p.Key))
            {
                page.BackColor = theme.Ribbon;
                page.ForeColor = theme.RibbonText;
            }
            foreach (ADXOlForm form in this.paneForms)
            {
                if (form.Item != null && form.Item.UseOfficeThemeForBackground)
                {
                    form.BackColor = theme.Window;
                }
            }
        }

        private sealed class Theme
        {
            public Color Window;
            public Color Ribbon;
            public Color RibbonText;
            public Color Accent;
            public Color AccentText;

            public static Theme Of(OfficeColorScheme scheme)
            {
                switch (scheme)
                {
                    case OfficeColorScheme.Black:
                        return new Theme { Window = Color.FromArgb(68, 68, 68), Ribbon = Color.FromArgb(38, 38, 38), RibbonText = Color.White, Accent = Color.FromArgb(20, 20, 20), AccentText = Color.White };
                    case OfficeColorScheme.DarkGray:
                        return new Theme { Window = Color.FromArgb(212, 212, 212), Ribbon = Color.FromArgb(102, 102, 102), RibbonText = Color.White, Accent = Color.FromArgb(80, 80, 80), AccentText = Color.White };
                    case OfficeColorScheme.LightGray:
                        return new Theme { Window = Color.FromArgb(243, 243, 243), Ribbon = Color.FromArgb(230, 230, 230), RibbonText = Color.Black, Accent = Color.FromArgb(200, 200, 200), AccentText = Color.Black };
                    case OfficeColorScheme.White:
                        return new Theme { Window = Color.White, Ribbon = Color.White, RibbonText = Color.Black, Accent = Color.FromArgb(235, 235, 235), AccentText = Color.Black };
                    case OfficeColorScheme.Blue:
                        return new Theme { Window = Color.FromArgb(221, 233, 247), Ribbon = Color.FromArgb(207, 221, 238), RibbonText = Color.Black, Accent = Color.FromArgb(101, 147, 207), AccentText = Color.White };
                    case OfficeColorScheme.Silver:
                        return new Theme { Window = Color.FromArgb(233, 236, 240), Ribbon = Color.FromArgb(220, 223, 228), RibbonText = Color.Black, Accent = Color.FromArgb(160, 167, 178), AccentText = Color.Black };
                    default:
                        return new Theme { Window = Color.White, Ribbon = Color.FromArgb(243, 243, 243), RibbonText = Color.Black, Accent = Color.FromArgb(0, 114, 198), AccentText = Color.White };
                }
            }
        }
    }
}
