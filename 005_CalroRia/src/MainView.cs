/*
 * Hosts the application's views in a ViewContainer and switches them according to login state,
 * command-bar clicks and group policy. On load it wires the command bar and client exception
 * handlers, reads settings, and shows only the logon view. When the logon view raises
 * SessionInitialized, the module views are created and command-bar items are shown or hidden by
 * policy. Then either a view requested before logon or a computed start view is displayed. A
 * keep-alive timer pings the service while a user is logged on. A failed ping, or an exception
 * from a Ping call, goes through ConnectionDropped and logs out, which destroys every view except
 * the logon view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CalroRia.Base;
using log4net;
using System.Reflection;
using CalroRia.Common;
using CalroRia.Debug;
using Solterix.Api;
using Solterix.Api.Legacy;
using DevExpress.XtraEditors;
using MultiLang;

namespace CalroRia
{
    public partial class MainView : UserControl
    {
        /// <summary>
        /// Logger named after the declaring type, used for client exceptions.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// The logon view is created once on load and survives logouts, because DestroyViews skips
        /// LogonView instances.
        /// </summary>
        private LogonView logonView = null;

        /// <summary>
        /// Filled by LoadSettings from the "Debug" setting, default false; it is checked only on
        /// load to open the debug log form.
        /// </summary>
        private bool debug = false;
        /// <summary>
        /// Overwritten by EvaluateInitialView after each logon; it can become an empty string when
        /// policy disables every module.
        /// </summary>
        private String initialViewName = "SpamQueueView";
        /// <summary>
        /// A view asked for through ShowView while nobody is logged on; OnSessionInitialized shows
        /// it and clears it.
        /// </summary>
        private String requestedViewName = null;

        public MainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings must load before the debug check below. The container stays hidden while the
        /// logon view is added and shown, then appears with it.
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            DevExpress.Skins.SkinManager.EnableFormSkins();
            this.Dock = DockStyle.Fill;

            // command bar
            CommandBarController.Instance.ComandBarItemClick += new ComandBarItemClickHandler(OnCommandBarItemClick);

            // event handling
            ClientController.Instance.OnException += new OnErrorHandler(HandleClientException);

            // settings
            LoadSettings();

            // add views
            viewContainer.Hide();
            
            logonView = new LogonView();
            // Forces creation of the logon view's control and its children before it goes into the
            // container.
            logonView.CreateControl();
            // This subscription drives everything after logon: view creation, command-bar setup
            // and the first module view.
            logonView.SessionInitialized += OnSessionInitialized;
            viewContainer.Views.Add(logonView);

            if ( debug ) {
                DebugLogForm.ShowFrom();
            }

            viewContainer.ShowView("LogonView");
            viewContainer.Show();
        }

        /// <summary>
        /// Gives the active view its deactivation call; it does nothing when no view is active.
        /// </summary>
        public void OnClose() {
            if (viewContainer.ActiveView != null) {
                viewContainer.ActiveView.OnDeactivated();
            }
        }

        /// <summary>
        /// Runs on each successful logon and adds all six views whatever the policy says. Policy
        /// only affects command-bar visibility and the chosen start view.
        /// </summary>
        private void CreateViews()
        {
            viewContainer.Views.Add(new OutgoingQueueView());
            
            viewContainer.Views.Add(new CalroRia.Views.Spamfinder.SpamQueueView());
            
            viewContainer.Views.Add(new CalroRia.Views.Spamfinder.CissQueueView());

            viewContainer.Views.Add(new CalroRia.Views.MailDepot.MailDepotView());

            viewContainer.Views.Add(new CalroRia.Views.MailSealer.MailSealerLightView());

            viewContainer.Views.Add(new CalroRia.Views.Settings.SettingsView());
        }

        private void DestroyViews()
        {
            // Views to close are first collected here, so the Views collection is not changed
            // while it is being enumerated.
            List<BaseView> closeableViews = new List<BaseView>();

            // closes active plugin frames
            viewContainer.HideAllPluginFrames();
            
            foreach (CalroRia.Base.BaseView view in viewContainer.Views)
            {
                if ((view is CalroRia.Common.LogonView) == false)
                {
                    closeableViews.Add(view);
                }
            }

            foreach (CalroRia.Base.BaseView view in closeableViews)
            {
                viewContainer.Views.Remove(view);
                view.Dispose();
            }
        }

        /// <summary>
        /// A user ID above zero counts as logged on. Otherwise the name is remembered and the logon
        /// view is shown; after logon, OnSessionInitialized opens the remembered view.
        /// </summary>
        public void ShowView(String viewName)
        {
            if (ClientController.Instance.Client.Session.UserID > 0)
            {
                // normally... just show the requested view
                this.viewContainer.ShowView(viewName);
            }
            else
            {
                // not logged on... 
                // store requested view
                this.requestedViewName = viewName;
                // go to logon view
                this.viewContainer.ShowView("LogonView");
            }
        }

        private void LoadSettings()
        {
            // debug
            this.debug = Settings.GetValue<bool>("Debug", false);
        }

        /// <summary>
        /// Allowed views are listed in a fixed order: spam, CISS, mail depot, mail sealer light,
        /// outgoing queue. StartModule 0 to 3 picks one of the first four; any other value keeps
        /// the previous name. Example: StartModule 2 with mail depot disabled and spam queue
        /// enabled gives "SpamQueueView".
        /// </summary>
        private void EvaluateInitialView()
        {
            List<String> viewNames = new List<string>();

            if (!ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableSpamQueue) viewNames.Add("SpamQueueView");
            if (!ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableCissQueue) viewNames.Add("CissQueueView");
            if (!ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableMailDepot) viewNames.Add("MailDepotView");
            if (!ClientController.Instance.Client.Session.GroupPolicy.MailSealerRules.DisableMailSealerLight) viewNames.Add("MailSealerLightView");
            if (!ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableOutQueue) viewNames.Add("OutgoingQueueView");

            int moduleIndex = Settings.GetValue("StartModule", 0);

            if (moduleIndex == 0) initialViewName = "SpamQueueView";
            else if (moduleIndex == 1) initialViewName = "CissQueueView";
            else if (moduleIndex == 2) initialViewName = "MailDepotView";
            else if (moduleIndex == 3) initialViewName = "MailSealerLightView";

            // kontrollieren, ob ausgewählter Start-Treiber existiert. Wenn nicht, den ersten vorhandenen nehmen.
            if (viewNames.IndexOf(initialViewName) < 0)
            {
                // The outgoing queue can only be reached through this fallback. With no allowed
                // view, an empty name is passed to ShowView.
                if (viewNames.Count > 0) 
                    initialViewName = viewNames[0];
                else
                    initialViewName = "";
            }
        }

        private void OnSessionInitialized(object sender, EventArgs e)
        {
            #region Check for administrative logon
            // A session with user ID 1 is refused and logged out before any module view is
            // created.
            if (ClientController.Instance.Client.Session.UserID == 1)
            {
                Utils.ShowError("Logon as administrator is not allowed.");
                DoLogout();
                return;
            }
            #endregion

            this.CreateViews();
            // The Spamfinder group stays visible if either the spam queue or the CISS queue is
            // allowed.
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_SPAMFINDER, !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableSpamQueue || !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableCissQueue);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_OUT_QUEUE, !ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableOutQueue);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_SPAM_QUEUE, !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableSpamQueue);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_CISS_QUEUE, !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableCissQueue);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_MAILDEPOT, !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableMailDepot);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_MAILSEALER, !ClientController.Instance.Client.Session.GroupPolicy.MailSealerRules.DisableMailSealerLight);
            CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_SETTINGS, !ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableUserProfileSettings);
            
            CommandBarController.Instance.CommandBar.RibbonPageSetVisible(true);
            
            // A view requested before logon takes precedence over the start view. Clearing it
            // means the next logon uses the start view again.
            if (requestedViewName != null)
            {
                // views has been requested earlier...
                viewContainer.ShowView(requestedViewName);
                requestedViewName = null;
            }
            else
            {
                EvaluateInitialView();
                viewContainer.ShowView(this.initialViewName);
            }
        }
        /// <summary>
        /// Checks InvokeRequired because the handler may be called off the UI thread. For Ping
        /// failures the exception text is not shown; ConnectionDropped shows its own message
        /// instead.
        /// </summary>
        private void HandleClientException(Object sender, Solterix.Api.ExceptionEventArgs e)
        {
            log.Error(e.Exception.Message + " while calling service: " + e.Service + " method: " + e.Method, e.Exception);

            if (e.Method == "Ping")
            {
                // got an exception with the ping service, close connection
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(ConnectionDropped));
                }
                else
                {
                    ConnectionDropped();
                }
            }
            else if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => Utils.ShowError(e.Exception.Message)));
            }
            else
            {
                Utils.ShowError(e.Exception.Message);
            }
        }

        private void Logout()
        {
            // abmelden: Sicherheitsabfrage:   ja, Abmelden --  Nein, Abbruch-dlg
            DialogResult result = XtraMessageBox.Show(MultiLang.ml.ml_string(158, "Do you want to logoff?"), MultiLang.ml.ml_string(104, "Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The question box defaults to No, so pressing Enter does not log out.
            if (result == DialogResult.Yes)
            {
                DoLogout();
            }
        }

        /// <summary>
        /// Settings are reloaded, views destroyed and the logon view shown, and only then is the
        /// session reset. While ShowView runs the user ID is therefore still positive, so it shows
        /// the logon view directly and leaves requestedViewName unchanged.
        /// </summary>
        private void DoLogout()
        {
            // reload settings
            LoadSettings();
 
            // close all views
            DestroyViews();
            
            // show logon view
            ShowView("LogonView");
            
            CommandBarController.Instance.CommandBar.RibbonPageSetVisible(false);

            // disconnect
            ClientController.Instance.Client.Session.Reset();
        }

        /// <summary>
        /// Module clicks go through ShowView, so a click while logged off is remembered for after
        /// logon. DISCONNECT asks for confirmation first. MODULE_SPAMFINDER and other IDs are
        /// ignored here.
        /// </summary>
        public void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
        {
            switch (e.CommandId)
            {
            case CommandBarItemId.MODULE_OUT_QUEUE:
                this.ShowView("OutgoingQueueView");
                break;
            case CommandBarItemId.MODULE_SPAM_QUEUE:
                this.ShowView("SpamQueueView");
                break;
            case CommandBarItemId.MODULE_CISS_QUEUE:
                this.ShowView("CissQueueView");
                break;
            case CommandBarItemId.MODULE_MAILDEPOT:
                this.ShowView("MailDepotView");
                break;
            case CommandBarItemId.MODULE_MAILSEALER:
                this.ShowView("MailSealerLightView");
                break;
            case CommandBarItemId.MODULE_SETTINGS:
                this.ShowView("SettingsView");
                break;
            case CommandBarItemId.DISCONNECT:
                this.Logout();
                break;
            }
        }

        public void SetColorTheme(string colorTheme)
        {
            // Lower-casing makes matching case-insensitive, so colorTheme must not be null.
            colorTheme = colorTheme.ToLower();

            if (colorTheme.Equals("silver"))
            {
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2010 Silver";
            }
            else if (colorTheme.Equals("blue"))
            {
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2010 Blue";
            }
            else if (colorTheme.Equals("black"))
            {
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2010 Black";
            }
            else if (colorTheme.Equals("white"))
            {
                // "white" and "colorful" both map to the same skin.
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2013";
            }
            else if (colorTheme.Equals("lightgray"))
            {
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2013 Light Gray";
            }
            else if (colorTheme.Equals("darkgray"))
            {
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            }
            else if (colorTheme.Equals("colorful"))
            {
                this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2013";
            }
            else
            {
                // Any unrecognised theme name falls back to this skin.
                this.defaultLookAndFeel.LookAndFeel.SkinName = "DevExpress Style";
            }
        }

        private void keepAliveTimer_Tick(object sender, EventArgs e)
        {
            // Pings are sent only while a user is logged on; the designer sets this timer to a
            // 10000 ms interval.
            if (ClientController.Instance.Client.Session.UserID > 0)
            {
                ClientController.Instance.Client.CoreServiceAsync.Ping(
                    delegate(Int32 ConnectionState)
                    {
                        // Any state other than ServiceState.RUNNING counts as a dropped
                        // connection, and the logout is marshalled to the UI thread with Invoke.
                        if (ConnectionState != ServiceState.RUNNING)
                        {
                            this.Invoke(new Action(ConnectionDropped));
                        }
                    }
                );
            }
        }

        private void ConnectionDropped()
        {
            // The logout runs first, so the error message appears over the logon view.
            DoLogout();

            Utils.ShowError(MultiLang.ml.ml_string(557, "SOLTERIX Appliance connection failure."));
        }
    }
}
