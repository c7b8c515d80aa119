// Stands in for Add-in Express (AddinExpress.MSO): ribbon tabs, groups, buttons, menus, separators and ribbon context menus.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    [Flags]
    public enum ADXRibbons
    {
        msrNone = 0,
        msrOutlookExplorer = 1,
        msrOutlookMailRead = 2,
        msrOutlookMailCompose = 4
    }

    public enum ADXRibbonXControlSize
    {
        Regular,
        Large
    }

    public enum ADXRibbonControlPropertyType
    {
        Caption,
        Visible,
        Enabled,
        ScreenTip,
        SuperTip
    }

    /// <summary>What a ribbon callback gets: the control's Id and Tag, and its context (the explorer, the folder or the selection).</summary>
    public interface IRibbonControl
    {
        string Id { get; }

        string Tag { get; }

        object Context { get; }
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public delegate void ADXRibbonPropertyChanging_EventHandler(object sender, ADXRibbonPropertyChangingEventArgs e);

    public delegate void ADXRibbonCreateMenu_EventHandler(object sender, ADXRibbonCreateMenuEventArgs e);

    /// <summary>Raised when a property is set and when a context menu shows the control; the handler may replace Value.</summary>
    public class ADXRibbonPropertyChangingEventArgs : EventArgs
    {
        public ADXRibbonPropertyChangingEventArgs(ADXRibbonControlPropertyType propertyType, object value, object context)
        {
            this.PropertyType = propertyType;
            this.Value = value;
            this.Context = context;
        }

        public ADXRibbonControlPropertyType PropertyType { get; private set; }

        public object Value { get; set; }

        /// <summary>The folder (folder context menu), the selection (item context menu), else the explorer or null.</summary>
        public object Context { get; private set; }
    }

    /// <summary>Raised when a dynamic menu opens; it starts with the menu's current controls.</summary>
    public class ADXRibbonCreateMenuEventArgs : EventArgs
    {
        private readonly List<ADXRibbonCustomControl> controls;

        public ADXRibbonCreateMenuEventArgs(IEnumerable<ADXRibbonCustomControl> controls, object context)
        {
            this.controls = new List<ADXRibbonCustomControl>(controls);
            this.Context = context;
        }

        public object Context { get; private set; }

        public IList<ADXRibbonCustomControl> Controls
        {
            get { return this.controls.AsReadOnly(); }
        }

        public void Clear()
        {
            this.controls.Clear();
        }

        public void AddControl(ADXRibbonCustomControl control)
        {
            this.controls.Add(control);
        }
    }

    internal class RibbonControlContext : IRibbonControl
    {
        public RibbonControlContext(ADXRibbonCustomControl control, object context)
        {
            this.Id = control.Id;
            this.Tag = control.Tag.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.Context = context;
        }

        public string Id { get; private set; }

        public string Tag { get; private set; }

        public object Context { get; private set; }
    }

    public class ADXRibbonControlCollection : ADXOwnedCollection<ADXRibbonCustomControl>
    {
        public ADXRibbonControlCollection(object owner) : base(owner)
        {
        }

        public void AddRange(ADXRibbonCustomControl[] controls)
        {
            foreach (ADXRibbonCustomControl control in controls)
            {
                this.Add(control);
            }
        }

        protected override void SetParent(ADXRibbonCustomControl item, object parent)
        {
            item.Parent = parent;
        }
    }

    /// <summary>Base of the ribbon controls: caption, Id, Tag (an int), visibility, enabled state, image and children.</summary>
    public abstract class ADXRibbonCustomControl : Component
    {
        private static int lastId;
        private readonly ADXRibbonControlCollection controls;
        private string id;
        private string caption = string.Empty;
        private string screenTip = string.Empty;
        private string superTip = string.Empty;
        private bool visible = true;
        private bool enabled = true;

        protected ADXRibbonCustomControl()
        {
            this.controls = new ADXRibbonControlCollection(this);
            this.Image = -1;
            this.Ribbons = ADXRibbons.msrOutlookExplorer;
        }

        protected ADXRibbonCustomControl(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event ADXRibbonPropertyChanging_EventHandler PropertyChanging;

        public string Id
        {
            get
            {
                if (string.IsNullOrEmpty(this.id))
                {
                    this.id = "adxRibbonControl_" + System.Threading.Interlocked.Increment(ref lastId);
                }
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = Convert.ToString(this.OnPropertyChanging(ADXRibbonControlPropertyType.Caption, value ?? string.Empty, null)); ADXChangeNotifier.Raise(this); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = Convert.ToBoolean(this.OnPropertyChanging(ADXRibbonControlPropertyType.Visible, value, null)); ADXChangeNotifier.Raise(this); }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = Convert.ToBoolean(this.OnPropertyChanging(ADXRibbonControlPropertyType.Enabled, value, null)); ADXChangeNotifier.Raise(this); }
        }

        public string ScreenTip
        {
            get { return this.screenTip; }
            set { this.screenTip = Convert.ToString(this.OnPropertyChanging(ADXRibbonControlPropertyType.ScreenTip, value ?? string.Empty, null)); ADXChangeNotifier.Raise(this); }
        }

        public string SuperTip
        {
            get { return this.superTip; }
            set { this.superTip = Convert.ToString(this.OnPropertyChanging(ADXRibbonControlPropertyType.SuperTip, value ?? string.Empty, null)); ADXChangeNotifier.Raise(this); }
        }

        /// <summary>The command id the add-in gives the control (designer code assigns a short).</summary>
        public int Tag { get; set; }

        public string KeyTip { get; set; }

        public ADXRibbons Ribbons { get; set; }

        public ADXRibbonXControlSize Size { get; set; }

        /// <summary>Index into ImageList, -1 for none.</summary>
        public int Image { get; set; }

        public ImageList ImageList { get; set; }

        public Color ImageTransparentColor { get; set; }

        public ADXRibbonControlCollection Controls
        {
            get { return this.controls; }
        }

        /// <summary>The control, tab or context menu that holds this control.</summary>
        public object Parent { get; internal set; }

        /// <summary>Raises PropertyChanging for a value about to be shown in the context and returns the value to show.</summary>
        internal object OnPropertyChanging(ADXRibbonControlPropertyType type, object value, object context)
        {
            if (this.PropertyChanging == null)
            {
                return value;
            }
            ADXRibbonPropertyChangingEventArgs e = new ADXRibbonPropertyChangingEventArgs(type, value, context);
            this.PropertyChanging(this, e);
            return e.Value;
        }

        internal Image GetImage()
        {
            if (this.ImageList == null || this.Image < 0 || this.Image >= this.ImageList.Images.Count)
            {
                return null;
            }
            return this.ImageList.Images[this.Image];
        }
    }

    public class ADXRibbonTab : ADXRibbonCustomControl
    {
        public ADXRibbonTab()
        {
        }

        public ADXRibbonTab(IContainer container) : base(container)
        {
        }

        /// <summary>A built-in tab's id ("TabMail" is the explorer's Home tab); the tab's groups are then added to that tab.</summary>
        public string IdMso { get; set; }

        internal bool ActivationRequested { get; set; }

        /// <summary>Brings the tab to the front (once it is shown).</summary>
        public void Activate()
        {
            this.ActivationRequested = true;
            ADXChangeNotifier.Raise(this);
        }
    }

    public class ADXRibbonGroup : ADXRibbonCustomControl
    {
        public ADXRibbonGroup()
        {
        }

        public ADXRibbonGroup(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonButton : ADXRibbonCustomControl
    {
        public ADXRibbonButton()
        {
        }

        public ADXRibbonButton(IContainer container) : base(container)
        {
        }

        public event ADXRibbonOnAction_EventHandler OnClick;

        internal void RaiseClick(object context)
        {
            if (this.OnClick != null)
            {
                this.OnClick(this, new RibbonControlContext(this, context), false);
            }
        }
    }

    public class ADXRibbonMenu : ADXRibbonCustomControl
    {
        private List<ADXRibbonCustomControl> createdControls;

        public ADXRibbonMenu()
        {
        }

        public ADXRibbonMenu(IContainer container) : base(container)
        {
        }

        /// <summary>Raised each time a Dynamic menu opens, to fill it.</summary>
        public event ADXRibbonCreateMenu_EventHandler OnCreate;

        public bool Dynamic { get; set; }

        /// <summary>What the menu shows: Controls, or for a Dynamic menu what OnCreate gave the last time it opened.</summary>
        internal IEnumerable<ADXRibbonCustomControl> ShownControls
        {
            get { return this.Dynamic && this.createdControls != null ? (IEnumerable<ADXRibbonCustomControl>)this.createdControls : this.Controls; }
        }

        internal void RaiseCreate(object context)
        {
            if (!this.Dynamic || this.OnCreate == null)
            {
                return;
            }
            ADXRibbonCreateMenuEventArgs args = new ADXRibbonCreateMenuEventArgs(this.ShownControls, context);
            this.OnCreate(this, args);
            this.createdControls = new List<ADXRibbonCustomControl>(args.Controls);
            foreach (ADXRibbonCustomControl control in this.createdControls)
            {
                control.Parent = this;
            }
        }
    }

    public class ADXRibbonSeparator : ADXRibbonCustomControl
    {
        public ADXRibbonSeparator()
        {
        }

        public ADXRibbonSeparator(IContainer container) : base(container)
        {
        }
    }

    /// <summary>Controls added to the host's context menus named in ContextMenuNames (e.g. "Outlook.Explorer.ContextMenuFolder").</summary>
    public class ADXRibbonContextMenu : Component
    {
        private readonly ADXRibbonControlCollection controls;
        private readonly StringCollection contextMenuNames = new StringCollection();

        public ADXRibbonContextMenu()
        {
            this.controls = new ADXRibbonControlCollection(this);
            this.Ribbons = ADXRibbons.msrOutlookExplorer;
        }

        public ADXRibbonContextMenu(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public StringCollection ContextMenuNames
        {
            get { return this.contextMenuNames; }
        }

        public ADXRibbonControlCollection Controls
        {
            get { return this.controls; }
        }

        public ADXRibbons Ribbons { get; set; }
    }
}
