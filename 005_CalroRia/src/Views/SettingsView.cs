/*
 * Builds a settings screen where a left navigation bar picks which named sub-view the embedded
 * view container shows. Each link's click handler asks the container for one view by name.
 * Activation opens the user profile page on first visit and passes the event on to the child view.
 * It then hides filter-list links that group policy disables. Deactivation is only passed on to
 * the child, since link visibility is worked out again on every activation.
 */
using Serilog;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using CalroRia.Properties;

namespace CalroRia.Views
{
    public class SettingsView : BaseView
    {
        /// <summary>
        /// Logger bound to this class, so its debug entries carry the SettingsView context.
        /// </summary>
        private readonly ILogger Log = Serilog.Log.ForContext<SettingsView>();
        public SettingsView()
        {
            Log.Debug("Create SettingsView");
            InitializeComponent();
        }

        #region ### BaseView ###

        public override void OnActivated()
        {
            Log.Debug("SettingsView->OnActivated");
            // With no sub-view shown yet, the first visit lands on the user profile page instead
            // of an empty container.
            if (viewContainer.ActiveView == null) viewContainer.ShowView("UserProfileView");
            // The null check covers the case where ShowView still left no active view.
            viewContainer.ActiveView?.OnActivated();
            // Settings pages use no ribbon commands, so every ribbon group is hidden while this
            // view is active.
            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();

            // Each filter-list link is shown only while its matching Disable flag in the group
            // policy is false, so policy changes take effect on the next activation.
            navBarItemAddressWhitelist.Visible = !App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableAWL;
            navBarItemAddressBlacklist.Visible = !App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableABL;
            navBarItemDomainWhitelist.Visible = !App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableDWL;
            navBarItemDomainBlacklist.Visible = !App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableDBL;
            navBarItemSubjectWhitelist.Visible = !App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableSWL;
            navBarItemSubjectBlacklist.Visible = !App.Instance.GroupPolicy.SpamfinderFilterListsRules.DisableSBL;
            // Hides the whole filter-list group once none of its links are visible, e.g. when all
            // six Disable flags are set, so no empty header remains.
            navBarGroupFilterLists.Visible = navBarGroupFilterLists.VisibleItemLinks.Count > 0;
        }

        /// <summary>
        /// Link visibility is left as it is here because OnActivated sets it again each time.
        /// </summary>
        public override void OnDeactivated()
        {
            Log.Debug("SettingsView->OnDeactivated");
            viewContainer.ActiveView?.OnDeactivated();
        }

        #endregion

        /// <summary>
        /// Each click handler switches the container by a view name string, which must match the
        /// name the container knows the view by.
        /// </summary>
        private void navBarItemUserProfile_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("UserProfileView");
        }

        private void navBarItemAliases_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("EmailAliasesView");
        }

        private void navBarItemAddressWhitelist_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("AddressWhiteListView");
        }

        private void navBarItemAddressBlacklist_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("AddressBlackListView");
        }

        private void navBarItemDomainWhitelist_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("DomainWhiteListView");
        }

        private void navBarItemDomainBlacklist_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("DomainBlackListView");
        }

        private void navBarItemSubjectWhitelist_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("SubjectWhiteListView");
        }

        private void navBarItemSubjectBlacklist_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            viewContainer.ShowView("SubjectBlackListView");
        }

        #region PureSource

        /// <summary>
        /// Designer component container, released in Dispose; it stays null unless the designer
        /// adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupUserSettings;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUserProfile;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAliases;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFilterLists;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAddressWhitelist;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAddressBlacklist;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDomainWhitelist;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDomainBlacklist;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSubjectWhitelist;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSubjectBlacklist;
        /// <summary>
        /// Hosts the settings sub-views; its ActiveView receives the activation calls passed on
        /// from this view.
        /// </summary>
        private ViewContainer viewContainer;

        /// <summary>
        /// Releases designer components only on explicit disposal, then lets the base class dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsView));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupUserSettings = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemUserProfile = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAliases = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupFilterLists = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAddressWhitelist = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAddressBlacklist = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDomainWhitelist = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDomainBlacklist = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSubjectWhitelist = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSubjectBlacklist = new DevExpress.XtraNavBar.NavBarItem();
            this.viewContainer = new ViewContainer();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupUserSettings;
            resources.ApplyResources(this.navBarControl1, "navBarControl1");
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupUserSettings,
            this.navBarGroupFilterLists});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemUserProfile,
            this.navBarItemAliases,
            this.navBarItemAddressWhitelist,
            this.navBarItemAddressBlacklist,
            this.navBarItemDomainWhitelist,
            this.navBarItemDomainBlacklist,
            this.navBarItemSubjectWhitelist,
            this.navBarItemSubjectBlacklist});
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            // 
            // navBarGroupUserSettings
            // 
            resources.ApplyResources(this.navBarGroupUserSettings, "navBarGroupUserSettings");
            this.navBarGroupUserSettings.Expanded = true;
            this.navBarGroupUserSettings.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroupUserSettings.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUserProfile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAliases)});
            this.navBarGroupUserSettings.Name = "navBarGroupUserSettings";
            // 
            // navBarItemUserProfile
            // 
            resources.ApplyResources(this.navBarItemUserProfile, "navBarItemUserProfile");
            this.navBarItemUserProfile.LargeImage = global::CalroRia.Properties.Resources.User_32;
            this.navBarItemUserProfile.Name = "navBarItemUserProfile";
            this.navBarItemUserProfile.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemUserProfile_LinkClicked);
            // 
            // navBarItemAliases
            // 
            resources.ApplyResources(this.navBarItemAliases, "navBarItemAliases");
            this.navBarItemAliases.LargeImage = global::CalroRia.Properties.Resources.UserAddress_32;
            this.navBarItemAliases.Name = "navBarItemAliases";
            this.navBarItemAliases.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAliases_LinkClicked);
            // 
            // navBarGroupFilterLists
            // 
            resources.ApplyResources(this.navBarGroupFilterLists, "navBarGroupFilterLists");
            this.navBarGroupFilterLists.Expanded = true;
            this.navBarGroupFilterLists.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAddressWhitelist),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAddressBlacklist),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDomainWhitelist),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDomainBlacklist),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSubjectWhitelist),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSubjectBlacklist)});
            this.navBarGroupFilterLists.Name = "navBarGroupFilterLists";
            // 
            // navBarItemAddressWhitelist
            // 
            resources.ApplyResources(this.navBarItemAddressWhitelist, "navBarItemAddressWhitelist");
            this.navBarItemAddressWhitelist.Name = "navBarItemAddressWhitelist";
            this.navBarItemAddressWhitelist.SmallImage = global::CalroRia.Properties.Resources.Accept;
            this.navBarItemAddressWhitelist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAddressWhitelist_LinkClicked);
            // 
            // navBarItemAddressBlacklist
            // 
            resources.ApplyResources(this.navBarItemAddressBlacklist, "navBarItemAddressBlacklist");
            this.navBarItemAddressBlacklist.Name = "navBarItemAddressBlacklist";
            this.navBarItemAddressBlacklist.SmallImage = global::CalroRia.Properties.Resources.Reject;
            this.navBarItemAddressBlacklist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAddressBlacklist_LinkClicked);
            // 
            // navBarItemDomainWhitelist
            // 
            resources.ApplyResources(this.navBarItemDomainWhitelist, "navBarItemDomainWhitelist");
            this.navBarItemDomainWhitelist.Name = "navBarItemDomainWhitelist";
            this.navBarItemDomainWhitelist.SmallImage = global::CalroRia.Properties.Resources.Accept;
            this.navBarItemDomainWhitelist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDomainWhitelist_LinkClicked);
            // 
            // navBarItemDomainBlacklist
            // 
            resources.ApplyResources(this.navBarItemDomainBlacklist, "navBarItemDomainBlacklist");
            this.navBarItemDomainBlacklist.Name = "navBarItemDomainBlacklist";
            this.navBarItemDomainBlacklist.SmallImage = global::CalroRia.Properties.Resources.Reject;
            this.navBarItemDomainBlacklist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDomainBlacklist_LinkClicked);
            // 
            // navBarItemSubjectWhitelist
            // 
            resources.ApplyResources(this.navBarItemSubjectWhitelist, "navBarItemSubjectWhitelist");
            this.navBarItemSubjectWhitelist.Name = "navBarItemSubjectWhitelist";
            this.navBarItemSubjectWhitelist.SmallImage = global::CalroRia.Properties.Resources.Accept;
            this.navBarItemSubjectWhitelist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSubjectWhitelist_LinkClicked);
            // 
            // navBarItemSubjectBlacklist
            // 
            resources.ApplyResources(this.navBarItemSubjectBlacklist, "navBarItemSubjectBlacklist");
            this.navBarItemSubjectBlacklist.Name = "navBarItemSubjectBlacklist";
            this.navBarItemSubjectBlacklist.SmallImage = global::CalroRia.Properties.Resources.Reject;
            this.navBarItemSubjectBlacklist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSubjectBlacklist_LinkClicked);
            // 
            // viewContainer
            // 
            resources.ApplyResources(this.viewContainer, "viewContainer");
            this.viewContainer.Name = "viewContainer";
            // 
            // SettingsView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.viewContainer);
            this.Controls.Add(this.navBarControl1);
            this.Name = "SettingsView";
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
