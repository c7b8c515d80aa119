/*
 * Hosts a ViewContainer and decides which view fills it. The decision depends on the client's
 * authentication state, the stored start module and the group policy. On Load, the control fills
 * its parent and subscribes to command bar clicks, which route to ShowView or to logout. While no
 * authenticated client exists, only DisconnectedView is shown and the ribbon page stays hidden.
 * After authentication, group policy flags decide both the initial view and which ribbon items are
 * visible. Logout clears the views and the session before showing DisconnectedView again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.Skins;
using Serilog;
using CalroRia.Properties;


namespace CalroRia.Views
{
    public class MainView : UserControl
    {
        /// <summary>
        /// Non-null only while an overlay is shown, so repeated SetBusy(true) calls never stack
        /// overlays and SetBusy(false) closes at most one.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayFormHandle;
        private System.ComponentModel.IContainer components;
        private Bar bar1;
        private Bar bar2;
        private DefaultLookAndFeel defaultLookAndFeel;
        private ViewContainer viewContainer;
        private readonly ILogger Log = Serilog.Log.ForContext<MainView>();


        public MainView()
        {
            InitializeComponent();
        }

        void MainView_Load(object sender, System.EventArgs e)
        {
            Log.Debug("MainView -> Loading MainView ...");

            SkinManager.EnableFormSkins();

            Dock = DockStyle.Fill;

            // Command bar clicks reach this view only after Load has run, because the handler is
            // attached here and not in the constructor.
            CommandBarController.Instance.ComandBarItemClick += this.OnCommandBarItemClick;
        }

        public void OnClose()
        {
            Log.Debug("MainView -> Closing MainView ...");

            // ActiveView is null when no view has been shown, so there may be nothing to
            // deactivate.
            if (viewContainer.ActiveView != null)
            {
                viewContainer.ActiveView.OnDeactivated();
            }
        }

        private void SetBusy(bool busy)
        {
            if (busy)
            {
                if (_overlayFormHandle == null)
                {
                    _overlayFormHandle = SplashScreenManager.ShowOverlayForm(this);
                }
            }
            else
            {
                if (_overlayFormHandle != null)
                {
                    SplashScreenManager.CloseOverlayForm(_overlayFormHandle);
                    _overlayFormHandle = null;
                }
            }
        }

        public void InitializeView()
        {
            Log.Debug("MainView -> InitializeView ...");

            viewContainer.RemoveAllViews();
            // LogoView is shown as a placeholder while the connection is being prepared.
            viewContainer.ShowView("LogoView");
            App.Instance.PrepareApplianceConnection();
        }

        public void ShowView(string viewName = null)
        {
            Log.Debug("MainView -> ShowView " + viewName + " ...");

            // Without an authenticated client, the requested viewName is ignored. The ribbon is
            // hidden and DisconnectedView is shown.
            if (App.Instance.Client == null || !App.Instance.Client.IsAuthenticated)
            {
                CommandBarController.Instance.CommandBar.RibbonPageSetVisible(false);
                viewContainer.ShowView("DisconnectedView");
                return;
            }

            // Once authenticated, the leftover DisconnectedView is cleared from the container
            // before the requested or initial view is shown.
            if (viewContainer.ActiveView is DisconnectedView)
            {
                viewContainer.RemoveAllViews();
            }

            // A null or empty viewName keeps whatever view is already active. Only an empty
            // container gets the initial view chosen from settings and policy.
            if (string.IsNullOrEmpty(viewName))
            {
                if (viewContainer.ActiveView == null)
                {
                    var initialView = GetInitialView();
                    viewContainer.ShowView(initialView);
                }
            }
            else
            {
                viewContainer.ShowView(viewName);
            }
            
            ApplyGroupolicyToUpdateRibbonPage();
        }

        private string GetInitialView()
        {
            // LogoView is always allowed, and each module view is added unless its group policy
            // flag disables it. OutgoingQueueView can be added here, but no start setting maps to
            // it.
            var visibleModules = new List<string> { "LogoView" };

            if (!App.Instance.GroupPolicy.SpamfinderRules.DisableSpamQueue)
            {
                visibleModules.Add("SpamQueueView");
            }

            if (!App.Instance.GroupPolicy.MailDepotRules.DisableMailDepot)
            {
                visibleModules.Add("MailDepotView");
            }

            if (!App.Instance.GroupPolicy.MailSealerRules.DisableMailSealerLight)
            {
                visibleModules.Add("MailSealerLightView");
            }

            if (!App.Instance.GroupPolicy.CommonRules.DisableOutQueue)
            {
                visibleModules.Add("OutgoingQueueView");
            }

            // Example: a stored "MailDepot" with DisableMailDepot set yields LogoView. Any
            // unrecognised setting, or the default, also yields LogoView.
            var startView = Settings.GetValue("StartModuleName", "LogoView");

            switch (startView)
            {
                case "Spamfinder": return visibleModules.Contains("SpamQueueView") ? "SpamQueueView" : "LogoView";
                case "MailDepot": return visibleModules.Contains("MailDepotView") ? "MailDepotView" : "LogoView";
                case "MailSealer": return visibleModules.Contains("MailSealerLightView") ? "MailSealerLightView" : "LogoView";
                default: return "LogoView";
            }
        }

        public void ApplyGroupolicyToUpdateRibbonPage()
        {
            // Control.Invoke runs the body synchronously on this control's UI thread and needs the
            // control's handle to exist. Without policy, the whole ribbon page is hidden.
            this.Invoke(new Action(() =>
            {
                if (App.Instance.GroupPolicy != null)
                {
                    CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_OUT_QUEUE, !App.Instance.GroupPolicy.CommonRules.DisableOutQueue);
                    CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_SPAMFINDER, !App.Instance.GroupPolicy.SpamfinderRules.DisableSpamQueue);
                    // The spam finder and spam queue items share the same DisableSpamQueue flag,
                    // so they are always shown or hidden together.
                    CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_SPAM_QUEUE, !App.Instance.GroupPolicy.SpamfinderRules.DisableSpamQueue);
                    CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_MAILDEPOT, !App.Instance.GroupPolicy.MailDepotRules.DisableMailDepot);
                    CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_MAILSEALER, !App.Instance.GroupPolicy.MailSealerRules.DisableMailSealerLight);
                    CommandBarController.Instance.CommandBar.SetBarItemVisible(CommandBarItemId.MODULE_SETTINGS, !App.Instance.GroupPolicy.CommonRules.DisableUserProfileSettings);
                    CommandBarController.Instance.CommandBar.RibbonPageSetVisible(true);
                }
                else
                {
                    CommandBarController.Instance.CommandBar.RibbonPageSetVisible(false);
                }
            }));
        }


        private void Logout()
        {
            // Only a Yes answer logs out. Any other result leaves the session and views unchanged.
            if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToLogoff"), false, App.Instance.HostWindow) == DialogResult.Yes)
            {
                DoLogout();
            }
        }

        private async void DoLogout()
        {
            // Views are removed and the ribbon hidden before the session reset is awaited.
            // DisconnectedView appears only after the reset finishes.
            viewContainer.RemoveAllViews();
            CommandBarController.Instance.CommandBar.RibbonPageSetVisible(false);
            await App.Instance.ResetSession();            
            viewContainer.ShowView("DisconnectedView");
        }

        public void OnCommandBarItemClick(object sender, CommandBarItemClickEventArgs e)
        {
            // Command IDs not listed are ignored. MODULE_CISS_QUEUE shows its view but has no
            // visibility rule in ApplyGroupolicyToUpdateRibbonPage.
            switch (e.CommandId)
            {
                case CommandBarItemId.MODULE_OUT_QUEUE:
                    ShowView("OutgoingQueueView");
                    break;
                case CommandBarItemId.MODULE_SPAMFINDER:
                    ShowView("SpamQueueView");
                    break;
                case CommandBarItemId.MODULE_CISS_QUEUE:
                    ShowView("CissQueueView");
                    break;
                case CommandBarItemId.MODULE_MAILDEPOT:
                    ShowView("MailDepotView");
                    break;
                case CommandBarItemId.MODULE_MAILSEALER:
                    ShowView("MailSealerLightView");
                    break;
                case CommandBarItemId.MODULE_SETTINGS:
                    ShowView("SettingsView");
                    break;
                case CommandBarItemId.MODULE_LOGOUT:
                    Logout();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.viewContainer = new ViewContainer();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // bar2
            // 
            this.bar2.BarName = "Befehle";
            this.bar2.DockCol = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2013";
            // 
            // viewContainer
            // 
            resources.ApplyResources(this.viewContainer, "viewContainer");
            this.viewContainer.Name = "viewContainer";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.viewContainer);
            this.Name = "MainView";
            this.Load += new System.EventHandler(this.MainView_Load);
            this.ResumeLayout(false);

        }
    }
}
