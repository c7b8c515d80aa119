// Stands in for Add-in Express (AddinExpress.OL): the forms manager that shows an add-in's forms in Outlook's explorer panes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Outlook;

namespace AddinExpress.OL
{
    public enum ADXOlCachingStrategy
    {
        NewInstanceForEachFolder,
        OneInstanceForEachFolder,
        OneInstanceForAllFolders
    }

    /// <summary>Where the form shows; WebViewPane replaces the folder's item list.</summary>
    public enum ADXOlExplorerLayout
    {
        Unknown,
        WebViewPane,
        FolderView,
        ReadingPane,
        RightSubpane,
        LeftSubpane,
        TopSubpane,
        BottomSubpane
    }

    public delegate void ADXAfterFormShowEventHandler();

    public delegate void ADXAfterFormHideEventHandler(object sender, ADXAfterFormHideEventArgs e);

    public class ADXAfterFormHideEventArgs : EventArgs
    {
    }

    public class BeforeFolderSwitchExEventArgs : EventArgs
    {
        public BeforeFolderSwitchExEventArgs(object explorerObj, object srcFolder, object dstFolder)
        {
            this.ExplorerObj = explorerObj;
            this.SrcFolder = srcFolder;
            this.DstFolder = dstFolder;
        }

        public object ExplorerObj { get; private set; }

        /// <summary>The folder being left (a MAPIFolder).</summary>
        public object SrcFolder { get; private set; }

        /// <summary>The folder being entered (a MAPIFolder).</summary>
        public object DstFolder { get; private set; }

        /// <summary>Set to keep the explorer in SrcFolder.</summary>
        public bool Cancel { get; set; }
    }

    public class BeforeFormInstanceCreateEventArgs : EventArgs
    {
        public BeforeFormInstanceCreateEventArgs(object explorerObj, object folderObj)
        {
            this.ExplorerObj = explorerObj;
            this.FolderObj = folderObj;
        }

        /// <summary>The Explorer the new form will show in.</summary>
        public object ExplorerObj { get; private set; }

        public object FolderObj { get; private set; }

        public object InspectorObj
        {
            get { return null; }
        }
    }

    /// <summary>What shows the forms: the explorer window.</summary>
    internal interface IADXOlFormHost
    {
        void ShowForm(ADXOlForm form, ADXOlFormsCollectionItem item);

        void HideForm(ADXOlForm form);
    }

    /// <summary>
    /// Base of an add-in's pane form. The forms manager embeds it (not top-level) in the explorer's pane and raises
    /// ADXAfterFormShow after showing it and ADXAfterFormHide after hiding it.
    /// </summary>
    public class ADXOlForm : Form
    {
        private const int TopLevelStateFlag = 0x80000;
        private bool shownInPane;

        public ADXOlForm()
        {
        }

        public event ADXAfterFormShowEventHandler ADXAfterFormShow;

        public event ADXAfterFormHideEventHandler ADXAfterFormHide;

        /// <summary>The Explorer that shows the form.</summary>
        public object ExplorerObj { get; internal set; }

        /// <summary>The folder the form is shown for.</summary>
        public object FolderObj { get; internal set; }

        public ADXOlFormsManager FormsManager { get; internal set; }

        public ADXOlFormsCollectionItem Item { get; internal set; }

        /// <summary>True while the form is shown in its explorer pane; setting false hides it there.</summary>
        public new bool Visible
        {
            get
            {
                return this.shownInPane;
            }
            set
            {
                if (!value && this.shownInPane && this.FormsManager != null)
                {
                    this.FormsManager.HideForm(this);
                }
                else
                {
                    base.Visible = value;
                }
            }
        }

        /// <summary>Sets a state flag of the control; the stand-in knows the top-level flag (0x80000): it sets TopLevel.</summary>
        protected void SetState(int flag, bool value)
        {
            if ((flag & TopLevelStateFlag) != 0)
            {
                this.TopLevel = value;
            }
        }

        internal void SetShownInPane(bool shown)
        {
            this.shownInPane = shown;
        }

        internal void RaiseAfterFormShow()
        {
            if (this.ADXAfterFormShow != null)
            {
                this.ADXAfterFormShow();
            }
        }

        internal void RaiseAfterFormHide()
        {
            if (this.ADXAfterFormHide != null)
            {
                this.ADXAfterFormHide(this, new ADXAfterFormHideEventArgs());
            }
        }
    }

    public class ADXOlFormsCollection : Collection<ADXOlFormsCollectionItem>
    {
        private readonly ADXOlFormsManager manager;

        internal ADXOlFormsCollection(ADXOlFormsManager manager)
        {
            this.manager = manager;
        }

        protected override void InsertItem(int index, ADXOlFormsCollectionItem item)
        {
            base.InsertItem(index, item);
            item.FormsManager = this.manager;
        }
    }

    /// <summary>One kind of form: its class, where it shows (ExplorerLayout) and for which folder (FolderName).</summary>
    public class ADXOlFormsCollectionItem : Component
    {
        private readonly List<ADXOlForm> instances = new List<ADXOlForm>();
        private readonly Dictionary<ADXOlForm, string> instanceFolders = new Dictionary<ADXOlForm, string>();

        public ADXOlFormsCollectionItem()
        {
            this.Enabled = true;
            this.FolderName = string.Empty;
            this.Cached = ADXOlCachingStrategy.NewInstanceForEachFolder;
        }

        public ADXOlFormsCollectionItem(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>The full name of the form class (e.g. "SelveNex.ADXOlMainWebViewForm").</summary>
        public string FormClassName { get; set; }

        public ADXOlCachingStrategy Cached { get; set; }

        public ADXOlExplorerLayout ExplorerLayout { get; set; }

        public bool UseOfficeThemeForBackground { get; set; }

        /// <summary>The folder the form shows for: its path without the leading backslashes ("Store\Sent Items"), "*" for all, empty for none.</summary>
        public string FolderName { get; set; }

        public bool Enabled { get; set; }

        public ADXOlFormsManager FormsManager { get; internal set; }

        public int FormInstanceCount
        {
            get { return this.instances.Count; }
        }

        public ADXOlForm FormInstances(int index)
        {
            return this.instances[index];
        }

        internal bool Matches(MAPIFolder folder)
        {
            if (!this.Enabled || folder == null || string.IsNullOrEmpty(this.FolderName))
            {
                return false;
            }
            if (this.FolderName == "*")
            {
                return true;
            }
            return string.Equals(folder.FolderPath.TrimStart('\\'), this.FolderName.TrimStart('\\'), StringComparison.OrdinalIgnoreCase);
        }

        internal ADXOlForm ShownForm(object explorer)
        {
            return this.instances.FirstOrDefault(f => f.Visible && f.ExplorerObj == explorer);
        }

        /// <summary>The instance for the folder by the caching strategy; a new one is created after ADXBeforeFormInstanceCreate.</summary>
        internal ADXOlForm GetOrCreate(Explorer explorer, MAPIFolder folder)
        {
            ADXOlForm form = null;
            switch (this.Cached)
            {
                case ADXOlCachingStrategy.OneInstanceForAllFolders:
                    form = this.instances.FirstOrDefault(f => f.ExplorerObj == explorer && !f.IsDisposed);
                    break;
                case ADXOlCachingStrategy.OneInstanceForEachFolder:
                    form = this.instances.FirstOrDefault(f => f.ExplorerObj == explorer && !f.IsDisposed && this.instanceFolders[f] == folder.EntryID);
                    break;
            }
            if (form != null)
            {
                return form;
            }
            this.FormsManager.RaiseBeforeFormInstanceCreate(explorer, folder);
            form = this.CreateForm();
            form.ExplorerObj = explorer;
            form.FolderObj = folder;
            form.FormsManager = this.FormsManager;
            form.Item = this;
            this.instances.Add(form);
            this.instanceFolders[form] = folder.EntryID;
            form.Disposed += delegate { this.instances.Remove(form); this.instanceFolders.Remove(form); };
            return form;
        }

        internal void Forget(ADXOlForm form)
        {
            this.instances.Remove(form);
            this.instanceFolders.Remove(form);
        }

        internal List<ADXOlForm> Instances
        {
            get { return this.instances.ToList(); }
        }

        private ADXOlForm CreateForm()
        {
            Type type = null;
            if (this.FormsManager != null && this.FormsManager.Owner != null)
            {
                type = this.FormsManager.Owner.GetType().Assembly.GetType(this.FormClassName, false);
            }
            if (type == null)
            {
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(this.FormClassName, false)).FirstOrDefault(t => t != null);
            }
            if (type == null || !typeof(ADXOlForm).IsAssignableFrom(type))
            {
                throw new InvalidOperationException("Form class not found or not an ADXOlForm: " + this.FormClassName);
            }
            return (ADXOlForm)Activator.CreateInstance(type);
        }
    }

    /// <summary>
    /// Shows the items' forms in the explorer: after each folder switch a form whose item matches the folder is
    /// shown (a WebViewPane form also sets the folder's WebViewURL/WebViewOn to the manager's page), others hidden.
    /// </summary>
    public class ADXOlFormsManager : Component
    {
        private readonly ADXOlFormsCollection items;
        private readonly Dictionary<Explorer, IADXOlFormHost> hosts = new Dictionary<Explorer, IADXOlFormHost>();

        public ADXOlFormsManager()
        {
            this.items = new ADXOlFormsCollection(this);
        }

        public ADXOlFormsManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public delegate void BeforeFolderSwitchEx_EventHandler(object sender, BeforeFolderSwitchExEventArgs args);

        public delegate void BeforeFormInstanceCreate_EventHandler(object sender, BeforeFormInstanceCreateEventArgs args);

        public event BeforeFolderSwitchEx_EventHandler ADXBeforeFolderSwitchEx;

        public event BeforeFormInstanceCreate_EventHandler ADXBeforeFormInstanceCreate;

        public ADXOlFormsCollection Items
        {
            get { return this.items; }
        }

        public ADXAddinModule Owner { get; private set; }

        /// <summary>The URL a WebViewPane form puts in its folder's WebViewURL.</summary>
        public static string WebViewPageUrl
        {
            get { return new Uri(WebViewPagePath).AbsoluteUri; }
        }

        private static string WebViewPagePath
        {
            get { return Path.Combine(Path.Combine(Path.GetTempPath(), "AddinExpressStandIn"), "ADXOlFormGeneral.html"); }
        }

        public void SetOwner(ADXAddinModule owner)
        {
            this.Owner = owner;
            owner.AddFormsManager(this);
        }

        /// <summary>Follows the explorer: shows and hides the forms as its folder changes, hides them when it closes.</summary>
        internal void Attach(Explorer explorer, IADXOlFormHost host)
        {
            this.hosts[explorer] = host;
            explorer.BeforeFolderSwitch += delegate(object newFolder, ref bool cancel)
            {
                BeforeFolderSwitchExEventArgs args = new BeforeFolderSwitchExEventArgs(explorer, explorer.CurrentFolder, newFolder);
                if (this.ADXBeforeFolderSwitchEx != null)
                {
                    this.ADXBeforeFolderSwitchEx(this, args);
                }
                cancel = cancel || args.Cancel;
            };
            explorer.FolderSwitch += delegate { this.UpdateForms(explorer); };
            explorer.Closed += delegate { this.HideAll(explorer); };
            this.UpdateForms(explorer);
        }

        internal void RaiseBeforeFormInstanceCreate(Explorer explorer, MAPIFolder folder)
        {
            if (this.ADXBeforeFormInstanceCreate != null)
            {
                this.ADXBeforeFormInstanceCreate(this, new BeforeFormInstanceCreateEventArgs(explorer, folder));
            }
        }

        internal void UpdateForms(Explorer explorer)
        {
            MAPIFolder folder = explorer.CurrentFolder;
            foreach (ADXOlFormsCollectionItem item in this.items)
            {
                ADXOlForm shown = item.ShownForm(explorer);
                if (item.Matches(folder))
                {
                    ADXOlForm form = item.GetOrCreate(explorer, folder);
                    if (shown != null && shown != form)
                    {
                        this.HideForm(shown);
                    }
                    if (item.ExplorerLayout == ADXOlExplorerLayout.WebViewPane)
                    {
                        WriteWebViewPage();
                        folder.WebViewURL = WebViewPageUrl;
                        folder.WebViewOn = true;
                    }
                    form.FolderObj = folder;
                    if (!form.Visible)
                    {
                        this.ShowForm(form, item, explorer);
                    }
                }
                else if (shown != null)
                {
                    this.HideForm(shown);
                }
            }
        }

        internal void HideForm(ADXOlForm form)
        {
            if (!form.Visible)
            {
                return;
            }
            form.SetShownInPane(false);
            IADXOlFormHost host;
            Explorer explorer = form.ExplorerObj as Explorer;
            if (explorer != null && this.hosts.TryGetValue(explorer, out host))
            {
                host.HideForm(form);
            }
            form.RaiseAfterFormHide();
            if (form.Item != null && form.Item.Cached == ADXOlCachingStrategy.NewInstanceForEachFolder)
            {
                form.Item.Forget(form);
                form.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ADXOlFormsCollectionItem item in this.items)
                {
                    foreach (ADXOlForm form in item.Instances)
                    {
                        form.Dispose();
                    }
                }
            }
            base.Dispose(disposing);
        }

        private void ShowForm(ADXOlForm form, ADXOlFormsCollectionItem item, Explorer explorer)
        {
            IADXOlFormHost host;
            if (this.hosts.TryGetValue(explorer, out host))
            {
                host.ShowForm(form, item);
            }
            form.SetShownInPane(true);
            form.RaiseAfterFormShow();
        }

        private void HideAll(Explorer explorer)
        {
            foreach (ADXOlFormsCollectionItem item in this.items)
            {
                ADXOlForm shown = item.ShownForm(explorer);
                if (shown != null)
                {
                    this.HideForm(shown);
                }
            }
            this.hosts.Remove(explorer);
        }

        private static void WriteWebViewPage()
        {
            try
            {
                if (!File.Exists(WebViewPagePath))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(WebViewPagePath));
                    File.WriteAllText(WebViewPagePath, "<html><body></body></html>");
                }
            }
            catch (IOException)
            {
                // The page is only named in the folder's WebViewURL; the pane shows the form without it.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
