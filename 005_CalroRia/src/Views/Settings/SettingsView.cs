/*
 * Runs a settings screen in which a side navigation bar switches a view container between eight
 * child settings views. The constructor builds the designer layout and then fills the container,
 * and each navigation item's click handler shows one child by its name string. Activation picks a
 * default child, passes activation on to it, hides all ribbon groups and shows only the
 * filter-list items that the session's group policy allows. Deactivation is passed on to the
 * active child, if there is one.
 */
using System.Collections.Generic;
using System.Resources;
using CalroRia.Base;
using CalroRia.Properties;
using DevExpress.XtraNavBar;
using Solterix.Api;

namespace CalroRia.Views.Settings
{
    public partial class SettingsView : BaseView
    {
        public SettingsView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because viewContainer is created there.
            CreateViews();
        }

        private void CreateViews()
        {
            viewContainer.Views.Add(new UserProfileView());
            viewContainer.Views.Add(new EmailAliasesView());
            viewContainer.Views.Add(new AddressWhiteListView());
            viewContainer.Views.Add(new AddressBlackListView());
            viewContainer.Views.Add(new DomainWhiteListView());
            viewContainer.Views.Add(new DomainBlackListView());
            viewContainer.Views.Add(new SubjectWhiteListView());
            viewContainer.Views.Add(new SubjectBlackListView());
        }

        private void DestroyViews()
        {
            // The views are copied into a separate list first, so that viewContainer.Views is not
            // changed while the foreach is walking it.
            List<BaseView> removeViews = new List<BaseView>();
            foreach (BaseView view in viewContainer.Views)
                removeViews.Add(view);
            foreach (BaseView view in removeViews)
            {
                viewContainer.Views.Remove(view);
                // Once removed, the container no longer holds the view, so it is disposed here.
                view.Dispose();
            }
        }

        public override void OnActivated()
        {
            // On first activation nothing is active yet, so the user profile view becomes the
            // default. The next line relies on ShowView having set ActiveView.
            if (viewContainer.ActiveView == null)
                viewContainer.ShowView("UserProfileView");
            viewContainer.ActiveView.OnActivated();
            CommandBarController.Instance.CommandBar.HideAllRibbonGroups();

            // Each Disable flag hides its item. For example, DisableAWL = true gives Visible =
            // false.
            navBarItemAddressWhitelist.Visible = !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableAWL;
            navBarItemAddressBlacklist.Visible = !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableABL;
            navBarItemDomainWhitelist.Visible = !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableDWL;
            navBarItemDomainBlacklist.Visible = !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableDBL;
            navBarItemSubjectWhitelist.Visible = !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableSWL;
            navBarItemSubjectBlacklist.Visible = !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableSBL;

            // This must come after the six item updates. If all six flags are true,
            // VisibleItemLinks.Count is 0 and the whole group is hidden.
            navBarGroupFilterLists.Visible = navBarGroupFilterLists.VisibleItemLinks.Count > 0;
        }

        public override void OnDeactivated()
        {
            // The null check covers a deactivation that arrives before any child view was ever
            // shown.
            viewContainer.ActiveView?.OnDeactivated();
        }

        #region Eventhandlers
        /// <summary>
        /// Each handler's name string has to match how the container identifies the corresponding
        /// view added in CreateViews.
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
        #endregion
    }
}
