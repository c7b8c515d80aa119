// Stands in for Add-in Express (AddinExpress.MSO): command bars, their buttons and popups, context menus and Outlook's application events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public enum ADXMsoButtonStyle
    {
        msoButtonAutomatic,
        msoButtonIcon,
        msoButtonCaption,
        msoButtonIconAndCaption
    }

    [Flags]
    public enum ADXOlInspectorItemTypes
    {
        olNoneItem = 0,
        olMail = 1,
        olAppointment = 2,
        olContact = 4,
        olTask = 8,
        olPost = 16
    }

    public delegate void ADXClick_EventHandler(object sender);

    public delegate void ADXOlExplorer_EventHandler(object sender, object explorer);

    /// <summary>commandBar is the menu being shown; target the folder (folder menu) or the selection (item menu).</summary>
    public delegate void ADXOlContextMenu_EventHandler(object sender, object commandBar, object target);

    public class ADXCommandBarControlCollection : ADXOwnedCollection<ADXCommandBarControl>
    {
        public ADXCommandBarControlCollection(object owner) : base(owner)
        {
        }

        protected override void SetParent(ADXCommandBarControl item, object parent)
        {
            item.Parent = parent;
        }
    }

    /// <summary>Base of the command bar controls; Tag is a string the add-in gives (a command id such as "10203").</summary>
    public abstract class ADXCommandBarControl : Component
    {
        private string caption = string.Empty;
        private string tooltipText = string.Empty;
        private bool visible = true;
        private bool enabled = true;

        protected ADXCommandBarControl()
        {
            this.Image = -1;
        }

        protected ADXCommandBarControl(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value ?? string.Empty; ADXChangeNotifier.Raise(this); }
        }

        public string TooltipText
        {
            get { return this.tooltipText; }
            set { this.tooltipText = value ?? string.Empty; ADXChangeNotifier.Raise(this); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; ADXChangeNotifier.Raise(this); }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; ADXChangeNotifier.Raise(this); }
        }

        public string Tag { get; set; }

        public string ControlTag { get; set; }

        public bool BeginGroup { get; set; }

        /// <summary>Index into ImageList, -1 for none.</summary>
        public int Image { get; set; }

        public ImageList ImageList { get; set; }

        public Color ImageTransparentColor { get; set; }

        public ADXMsoButtonStyle Style { get; set; }

        public bool Temporary { get; set; }

        public int UpdateCounter { get; set; }

        public ADXOlInspectorItemTypes OlInspectorItemTypes { get; set; }

        /// <summary>The bar or popup that holds the control.</summary>
        public object Parent { get; internal set; }

        internal Image GetImage()
        {
            if (this.ImageList == null || this.Image < 0 || this.Image >= this.ImageList.Images.Count)
            {
                return null;
            }
            return this.ImageList.Images[this.Image];
        }
    }

    public class ADXCommandBarButton : ADXCommandBarControl
    {
        public ADXCommandBarButton()
        {
        }

        public ADXCommandBarButton(IContainer container) : base(container)
        {
        }

        public event ADXClick_EventHandler Click;

        internal void RaiseClick()
        {
            if (this.Click != null)
            {
                this.Click(this);
            }
        }
    }

    public class ADXCommandBarPopup : ADXCommandBarControl
    {
        private readonly ADXCommandBarControlCollection controls;

        public ADXCommandBarPopup()
        {
            this.controls = new ADXCommandBarControlCollection(this);
        }

        public ADXCommandBarPopup(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public ADXCommandBarControlCollection Controls
        {
            get { return this.controls; }
        }
    }

    /// <summary>
    /// A toolbar. Explorers before version 14 show it as a toolbar; from 14 on it shows in the Add-ins tab when
    /// UseForRibbon is true.
    /// </summary>
    public class ADXCommandBar : Component
    {
        private readonly ADXCommandBarControlCollection controls;
        private bool useForRibbon;
        private bool visible = true;

        public ADXCommandBar()
        {
            this.controls = new ADXCommandBarControlCollection(this);
        }

        public ADXCommandBar(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public string CommandBarName { get; set; }

        public string CommandBarTag { get; set; }

        public ADXCommandBarControlCollection Controls
        {
            get { return this.controls; }
        }

        public ADXOfficeHostApp SupportedApps { get; set; }

        public int UpdateCounter { get; set; }

        public bool Temporary { get; set; }

        public bool UseForRibbon
        {
            get { return this.useForRibbon; }
            set { this.useForRibbon = value; ADXChangeNotifier.Raise(this); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; ADXChangeNotifier.Raise(this); }
        }
    }

    /// <summary>
    /// Controls added to the host's command bar context menu named CommandBarName ("Folder Context Menu", "Context
    /// Menu"). From version 14 on the explorer shows them only while UseForRibbon is true (the default).
    /// </summary>
    public class ADXContextMenu : ADXCommandBar
    {
        public ADXContextMenu()
        {
            this.UseForRibbon = true;
        }

        public ADXContextMenu(IContainer container) : base(container)
        {
            this.UseForRibbon = true;
        }

        /// <summary>Raised each time the menu is about to show the add-in's controls.</summary>
        public event EventHandler BeforeAddControls;

        public ADXOfficeHostApp SupportedApp { get; set; }

        internal void RaiseBeforeAddControls()
        {
            if (this.BeforeAddControls != null)
            {
                this.BeforeAddControls(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Outlook application events for the add-in.</summary>
    public class ADXOutlookAppEvents : Component
    {
        public ADXOutlookAppEvents()
        {
        }

        public ADXOutlookAppEvents(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>Raised when an explorer closes; the argument is the Explorer.</summary>
        public event ADXOlExplorer_EventHandler ExplorerClose;

        /// <summary>Raised before a folder context menu shows; the target is the MAPIFolder.</summary>
        public event ADXOlContextMenu_EventHandler FolderContextMenuDisplay;

        /// <summary>Raised before an item context menu shows; the target is the Selection.</summary>
        public event ADXOlContextMenu_EventHandler ItemContextMenuDisplay;

        internal void RaiseExplorerClose(object explorer)
        {
            if (this.ExplorerClose != null)
            {
                this.ExplorerClose(this, explorer);
            }
        }

        internal void RaiseFolderContextMenuDisplay(object commandBar, object target)
        {
            if (this.FolderContextMenuDisplay != null)
            {
                this.FolderContextMenuDisplay(this, commandBar, target);
            }
        }

        internal void RaiseItemContextMenuDisplay(object commandBar, object target)
        {
            if (this.ItemContextMenuDisplay != null)
            {
                this.ItemContextMenuDisplay(this, commandBar, target);
            }
        }
    }
}
