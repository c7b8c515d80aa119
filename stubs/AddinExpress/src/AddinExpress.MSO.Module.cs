// Stands in for Add-in Express (AddinExpress.MSO): the add-in module an Office host loads, its events and host enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using AddinExpress.Extensions;
using AddinExpress.OL;

namespace AddinExpress.MSO
{
    [Flags]
    public enum ADXOfficeHostApp
    {
        ohaNone = 0,
        ohaExcel = 1,
        ohaWord = 2,
        ohaOutlook = 4,
        ohaPowerPoint = 8,
        ohaAccess = 16,
        ohaProject = 32,
        ohaVisio = 64,
        ohaPublisher = 128
    }

    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    /// <summary>
    /// Base of an add-in module. The host (OutlookStandIn.OutlookHostSession) sets HostApplication, raises
    /// AddinInitialize, builds the explorer's ribbon, command bars and panes from the components in GetContainer(),
    /// raises AddinStartupComplete, and AddinBeginShutdown when the explorer closes.
    /// </summary>
    public class ADXAddinModule : Component
    {
        private static ADXAddinModule currentInstance;
        private static readonly Dictionary<string, Type> registeredAddins = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly List<ADXOlFormsManager> formsManagers = new List<ADXOlFormsManager>();
        private IContainer ownContainer;
        private OfficeColorScheme officeColorScheme = OfficeColorScheme.Colorful;

        public ADXAddinModule()
        {
            currentInstance = this;
        }

        public ADXAddinModule(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event ADXEvents_EventHandler AddinInitialize;

        public event ADXEvents_EventHandler AddinStartupComplete;

        public event ADXEvents_EventHandler AddinBeginShutdown;

        public event ADXEvents_EventHandler AddinFinalize;

        public event OfficeColorSchemeChanged_EventHandler OfficeColorSchemeChanged;

        /// <summary>The module created last in this process.</summary>
        public static ADXAddinModule CurrentInstance
        {
            get { return currentInstance; }
        }

        /// <summary>Add-in types registered by ADXRegister, by ProgId.</summary>
        public static IDictionary<string, Type> RegisteredAddins
        {
            get { return registeredAddins; }
        }

        public string AddinName { get; set; }

        public string Description { get; set; }

        public bool RegisterForAllUsers { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        /// <summary>The host's application object (for Outlook an Microsoft.Office.Interop.Outlook.Application).</summary>
        public object HostApplication { get; set; }

        public ADXOfficeHostApp HostType
        {
            get { return this.HostApplication is Microsoft.Office.Interop.Outlook._Application ? ADXOfficeHostApp.ohaOutlook : ADXOfficeHostApp.ohaNone; }
        }

        /// <summary>The host's colour scheme; a change raises OfficeColorSchemeChanged.</summary>
        public OfficeColorScheme OfficeColorScheme
        {
            get { return this.officeColorScheme; }
        }

        /// <summary>True between AddinStartupComplete and AddinBeginShutdown.</summary>
        public bool StartupComplete { get; private set; }

        /// <summary>True once UninstallControls removed the module's command bars from the host.</summary>
        public bool ControlsUninstalled { get; private set; }

        public virtual IContainer GetContainer()
        {
            if (this.ownContainer == null)
            {
                this.ownContainer = new Container();
            }
            return this.ownContainer;
        }

        /// <summary>Removes the module's command bars and context menus from the host's windows.</summary>
        public virtual void UninstallControls()
        {
            this.ControlsUninstalled = true;
            ADXChangeNotifier.Raise(this);
        }

        /// <summary>Records the add-in type under its ProgId (there is no registry to write to).</summary>
        public static void ADXRegister(Type t)
        {
            registeredAddins[ProgIdOf(t)] = t;
        }

        public static void ADXUnregister(Type t)
        {
            registeredAddins.Remove(ProgIdOf(t));
        }

        internal static string ProgIdOf(Type t)
        {
            ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
            return attribute != null ? attribute.Value : t.FullName;
        }

        internal IList<ADXOlFormsManager> FormsManagers
        {
            get { return this.formsManagers; }
        }

        internal void AddFormsManager(ADXOlFormsManager manager)
        {
            if (!this.formsManagers.Contains(manager))
            {
                this.formsManagers.Add(manager);
            }
        }

        /// <summary>The module's components of a kind (the container's, and forms managers given to SetOwner).</summary>
        internal List<T> FindComponents<T>() where T : class
        {
            List<T> found = new List<T>();
            IContainer container = this.GetContainer();
            if (container != null)
            {
                found.AddRange(container.Components.OfType<T>());
            }
            foreach (T manager in this.formsManagers.OfType<T>())
            {
                if (!found.Contains(manager))
                {
                    found.Add(manager);
                }
            }
            return found;
        }

        internal void RaiseAddinInitialize()
        {
            this.ControlsUninstalled = false;
            if (this.AddinInitialize != null)
            {
                this.AddinInitialize(this, EventArgs.Empty);
            }
        }

        internal void RaiseAddinStartupComplete()
        {
            this.StartupComplete = true;
            if (this.AddinStartupComplete != null)
            {
                this.AddinStartupComplete(this, EventArgs.Empty);
            }
        }

        internal void RaiseAddinBeginShutdown()
        {
            this.StartupComplete = false;
            if (this.AddinBeginShutdown != null)
            {
                this.AddinBeginShutdown(this, EventArgs.Empty);
            }
        }

        internal void RaiseAddinFinalize()
        {
            if (this.AddinFinalize != null)
            {
                this.AddinFinalize(this, EventArgs.Empty);
            }
        }

        internal void SetOfficeColorScheme(OfficeColorScheme scheme)
        {
            if (scheme == this.officeColorScheme)
            {
                return;
            }
            this.officeColorScheme = scheme;
            if (this.OfficeColorSchemeChanged != null)
            {
                this.OfficeColorSchemeChanged(this, scheme);
            }
        }
    }

    /// <summary>Controls of a bar, a menu or a ribbon group: each knows its owner as Parent, and each change is shown.</summary>
    public abstract class ADXOwnedCollection<T> : Collection<T>
    {
        private readonly object owner;

        protected ADXOwnedCollection(object owner)
        {
            this.owner = owner;
        }

        protected abstract void SetParent(T item, object parent);

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            this.SetParent(item, this.owner);
            ADXChangeNotifier.Raise(this);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            this.SetParent(item, this.owner);
            ADXChangeNotifier.Raise(this);
        }

        protected override void RemoveItem(int index)
        {
            this.SetParent(this[index], null);
            base.RemoveItem(index);
            ADXChangeNotifier.Raise(this);
        }

        protected override void ClearItems()
        {
            foreach (T control in this)
            {
                this.SetParent(control, null);
            }
            base.ClearItems();
            ADXChangeNotifier.Raise(this);
        }
    }

    /// <summary>Tells the explorer windows that a control, a bar or the module changed so they show the new state.</summary>
    internal static class ADXChangeNotifier
    {
        internal static event EventHandler Changed;

        internal static void Raise(object sender)
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }
    }
}
