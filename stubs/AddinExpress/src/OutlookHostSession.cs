// Stands in for Outlook hosting an add-in: loads the add-in module, raises its events and opens the explorer window.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.Extensions;
using AddinExpress.MSO;
using AddinExpress.OL;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace OutlookStandIn
{
    /// <summary>
    /// Outlook's part for one add-in module. Start(): HostApplication, an explorer on the Inbox, AddinInitialize,
    /// the explorer window (ribbon/command bars, forms managers attached), AddinStartupComplete. Closing the window
    /// (or Shutdown()) closes the explorer: ADXOutlookAppEvents.ExplorerClose, the forms hidden, AddinBeginShutdown,
    /// AddinFinalize. Run on a thread that may own WinForms windows (STA).
    /// </summary>
    public class OutlookHostSession : IDisposable
    {
        private readonly Application application;
        private readonly ADXAddinModule module;

        public OutlookHostSession(ADXAddinModule module, Application application = null)
        {
            if (module == null)
            {
                throw new ArgumentNullException("module");
            }
            this.module = module;
            this.application = application ?? new Application();
        }

        public Application Application
        {
            get { return this.application; }
        }

        public ADXAddinModule Module
        {
            get { return this.module; }
        }

        public Explorer Explorer { get; private set; }

        public ExplorerWindow Window { get; private set; }

        public bool IsStarted { get; private set; }

        public bool IsShutDown { get; private set; }

        /// <summary>
        /// Loads the add-in as Outlook would by its ProgId: from the assembly file, the public ADXAddinModule type
        /// whose ProgId (or full name) is progId, or the only one when progId is null; registers and creates it.
        /// </summary>
        public static ADXAddinModule LoadAddin(string assemblyPath, string progId = null)
        {
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyPath));
            return LoadAddin(assembly, progId);
        }

        public static ADXAddinModule LoadAddin(Assembly assembly, string progId = null)
        {
            Type[] modules = assembly.GetExportedTypes().Where(t => typeof(ADXAddinModule).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            Type type = progId == null
                ? (modules.Length == 1 ? modules[0] : null)
                : modules.FirstOrDefault(t => string.Equals(ADXAddinModule.ProgIdOf(t), progId, StringComparison.OrdinalIgnoreCase) || t.FullName == progId);
            if (type == null)
            {
                throw new InvalidOperationException("No add-in module " + (progId ?? string.Empty) + " in " + assembly.GetName().Name);
            }
            MethodInfo register = type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.IsDefined(typeof(System.Runtime.InteropServices.ComRegisterFunctionAttribute), false));
            if (register != null)
            {
                register.Invoke(null, new object[] { type });
            }
            else
            {
                ADXAddinModule.ADXRegister(type);
            }
            return (ADXAddinModule)Activator.CreateInstance(ADXAddinModule.RegisteredAddins[ADXAddinModule.ProgIdOf(type)]);
        }

        /// <summary>Starts the add-in in a new explorer; showWindow false keeps the window hidden (it still works).</summary>
        public ExplorerWindow Start(bool showWindow = true)
        {
            if (this.IsStarted)
            {
                throw new InvalidOperationException("The session was started already.");
            }
            this.IsStarted = true;
            this.module.HostApplication = this.application;
            this.Explorer = this.application.ActiveExplorer() ?? this.application.Explorers.Add(this.application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
            this.Explorer.Closed += this.RaiseExplorerClose;

            this.module.RaiseAddinInitialize();

            this.Window = new ExplorerWindow(this.Explorer, this.module);
            foreach (ADXOlFormsManager manager in this.module.FindComponents<ADXOlFormsManager>())
            {
                manager.Attach(this.Explorer, this.Window);
            }
            this.Explorer.Closed += this.RaiseShutdown;
            if (showWindow)
            {
                this.Window.Show();
                System.Windows.Forms.Application.DoEvents();
            }

            this.module.RaiseAddinStartupComplete();
            return this.Window;
        }

        /// <summary>Starts (showing the window) and runs the message loop until the window closes.</summary>
        public void Run()
        {
            if (!this.IsStarted)
            {
                this.Start(true);
            }
            System.Windows.Forms.Application.Run(this.Window);
        }

        /// <summary>Closes the explorer window, which ends the add-in (ExplorerClose, AddinBeginShutdown, AddinFinalize).</summary>
        public void Shutdown()
        {
            if (!this.IsStarted || this.IsShutDown)
            {
                return;
            }
            if (this.Window != null && !this.Window.IsDisposed)
            {
                this.Window.Close();
            }
            if (!this.Explorer.IsClosed)
            {
                this.Explorer.Close();
            }
        }

        public void Dispose()
        {
            this.Shutdown();
            if (this.Window != null && !this.Window.IsDisposed)
            {
                this.Window.Dispose();
            }
        }

        // ---------------------------------------------------------------- the window's test API, at hand

        /// <summary>Clicks the shown, enabled ribbon or command bar button with that Id, Tag (e.g. "10007") or Caption.</summary>
        public void ClickControl(string idTagOrCaption)
        {
            this.Window.ClickControl(idTagOrCaption);
        }

        public void SelectFolder(string pathOrName)
        {
            this.Window.SelectFolder(pathOrName);
        }

        public void SelectItems(params string[] subjects)
        {
            this.Window.SelectItems(subjects);
        }

        /// <summary>Opens the folder's context menu and clicks the entry reached by the captions.</summary>
        public void ClickFolderContextMenu(string folderPathOrName, params string[] captionPath)
        {
            MAPIFolder folder = this.application.Session.FindFolder(folderPathOrName);
            if (folder == null)
            {
                throw new ArgumentException("No folder " + folderPathOrName);
            }
            using (ContextMenuStrip menu = this.Window.OpenFolderContextMenu(folder))
            {
                ExplorerWindow.ClickMenuItem(menu, captionPath);
            }
        }

        /// <summary>Opens the selected items' context menu and clicks the entry reached by the captions.</summary>
        public void ClickItemContextMenu(params string[] captionPath)
        {
            using (ContextMenuStrip menu = this.Window.OpenItemContextMenu())
            {
                if (menu == null)
                {
                    throw new InvalidOperationException("No items are selected.");
                }
                ExplorerWindow.ClickMenuItem(menu, captionPath);
            }
        }

        public void SetOfficeColorScheme(OfficeColorScheme scheme)
        {
            this.Window.SetOfficeColorScheme(scheme);
        }

        private void RaiseExplorerClose()
        {
            foreach (ADXOutlookAppEvents events in this.module.FindComponents<ADXOutlookAppEvents>())
            {
                events.RaiseExplorerClose(this.Explorer);
            }
        }

        private void RaiseShutdown()
        {
            if (this.IsShutDown)
            {
                return;
            }
            this.IsShutDown = true;
            this.module.RaiseAddinBeginShutdown();
            this.module.RaiseAddinFinalize();
        }
    }
}
