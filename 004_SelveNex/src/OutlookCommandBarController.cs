/*
 * Adapts either a classic Outlook command bar or a ribbon tab to ICommandBar. The constructor used
 * decides the mode, and every public method checks ribbonTab for null to pick the ribbon path or
 * the command-bar path. In command-bar mode the control tree is flattened once into
 * commandBarItems. Each item gets an ID from its Tag and a group derived from that ID, and records
 * its wanted visibility so group toggling can respect it. Saved-query menus are filled lazily from
 * a store supplied through UpdateSavedQueries, and clicks on them go to
 * CommandBarController.Instance.
 */
namespace SelveNex
{
    using AddinExpress.MSO;
    using Solterix.Api;
    using Solterix.Api.Model.Entity;
    using Solterix.Api.Model.Store;
    using CalroRia;
    using SavedQueryNode = Solterix.Api.Model.Entity.SavedQueryNode;
    using SavedQueryStore = Solterix.Api.Model.Store.SavedQueryStore;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class OutlookCommandBarController : ICommandBar
    {
        /// <summary>
        /// Filled only at construction, so controls added to the bar later are not tracked; lookups
        /// by ID scan this list.
        /// </summary>
        private List<OutlookCommandBarItem> commandBarItems = new List<OutlookCommandBarItem>();
        private SavedQueryStore savedQueryStore;
        private ADXCommandBar commandBar;
        private ADXRibbonTab ribbonTab;
        /// <summary>
        /// The group most recently shown in command-bar mode, -1 for none; RibbonPageSetVisible
        /// uses it to restore that group after showing the page.
        /// </summary>
        private int visibleRibbonGroupID = -1;

        public OutlookCommandBarController(ADXCommandBar commandBar)
        {
            this.commandBar = commandBar;
            this.InitCommandBarControls();
        }

        public OutlookCommandBarController(ADXRibbonTab ribbonTab)
        {
            this.ribbonTab = ribbonTab;
            this.InitRibbonTabControls();
        }

        /// <summary>
        /// Records the control with its current Visible and Enabled as the wanted state, then
        /// recurses into popups so nested controls are tracked too.
        /// </summary>
        private void AddCommandBarControl(ADXCommandBarControl control)
        {
            int commandBarControlId = this.GetCommandBarControlId(control);
            int groupIdByContolId = this.GetGroupIdByContolId(commandBarControlId);
            OutlookCommandBarItem item = new OutlookCommandBarItem(control, commandBarControlId, groupIdByContolId, control.Visible, control.Enabled);
            this.commandBarItems.Add(item);
            if (control is ADXCommandBarPopup)
            {
                foreach (ADXCommandBarControl control2 in ((ADXCommandBarPopup) control).Controls)
                {
                    this.AddCommandBarControl(control2);
                }
            }
        }

        /// <summary>
        /// Ribbon Tag is already an int, so no conversion fallback is needed. Groups are not
        /// recorded themselves, only their contents; buttons and menus are recorded, and any other
        /// control type is skipped.
        /// </summary>
        private void AddRibbonTabControl(ADXRibbonCustomControl control)
        {
            int tag = control.Tag;
            int groupIdByContolId = this.GetGroupIdByContolId(tag);
            if (control is ADXRibbonButton)
            {
                ADXRibbonButton control2 = (ADXRibbonButton) control;
                OutlookCommandBarItem item = new OutlookCommandBarItem(control2, tag, groupIdByContolId, control2.Visible, control2.Enabled);
                this.commandBarItems.Add(item);
            }
            else if (control is ADXRibbonGroup)
            {
                foreach (ADXRibbonCustomControl groupControl in ((ADXRibbonGroup) control).Controls)
                {
                    this.AddRibbonTabControl(groupControl);
                }
            }
            else if (control is ADXRibbonMenu)
            {
                ADXRibbonMenu menu = (ADXRibbonMenu) control;
                OutlookCommandBarItem item2 = new OutlookCommandBarItem(menu, tag, groupIdByContolId, menu.Visible, menu.Enabled);
                this.commandBarItems.Add(item2);
                foreach (ADXRibbonCustomControl control3 in menu.Controls)
                {
                    this.AddRibbonTabControl(control3);
                }
            }
        }

        /// <summary>
        /// Builds only one level of the menu. Folder nodes become dynamic submenus whose OnCreate
        /// calls back into this class when opened, and query nodes become buttons. Both use the
        /// node ID as control Id so later lookups can find the node. A node flagged as both folder
        /// and query yields both entries.
        /// </summary>
        private ADXRibbonCustomControl[] BuildSavedQueriesMenuControls(ADXRibbonMenu menu, SavedQueryNode node)
        {
            List<ADXRibbonCustomControl> list = new List<ADXRibbonCustomControl>();
            foreach (SavedQueryNode node2 in node.ChildNodes)
            {
                if (node2.IsFolder)
                {
                    ADXRibbonMenu item = new ADXRibbonMenu();
                    item.Id = node2.ID;
                    item.Caption = node2.Folder.Name;
                    item.Dynamic = true;
                    item.ImageList = menu.ImageList;
                    item.Image = 1;
                    item.OnCreate += new ADXRibbonCreateMenu_EventHandler(this.adxRibbonMenuSavedQueries_OnCreate);
                    list.Add(item);
                }
                if (node2.IsQuery)
                {
                    ADXRibbonButton button = new ADXRibbonButton();
                    button.Id = node2.ID;
                    button.Caption = node2.Query.Name;
                    button.ImageList = menu.ImageList;
                    button.Image = 2;
                    button.OnClick += new ADXRibbonOnAction_EventHandler(this.ribbonButtonSavedQuery_OnClick);
                    list.Add(button);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// A Tag that is missing or not numeric gives -1, which places the control outside the
        /// 10000+ ID range.
        /// </summary>
        private int GetCommandBarControlId(ADXCommandBarControl control)
        {
            try
            {
                return Convert.ToInt32(control.Tag);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the first item with the ID, or null when none matches.
        /// </summary>
        private OutlookCommandBarItem GetControlById(int controlId)
        {
            OutlookCommandBarItem item = null;
            foreach (OutlookCommandBarItem item2 in this.commandBarItems)
            {
                if (item2.ItemID == controlId)
                {
                    item = item2;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// The group is the hundreds block above 10000. For example, 10205 gives 205 / 100.0 =
        /// 2.05, floored to group 2, and 10001 gives group 0. A failed tag of -1 gives
        /// floor(-100.01) = -101.
        /// </summary>
        private int GetGroupIdByContolId(int controlId)
        {
            return Convert.ToInt32(Math.Floor((double) ((controlId - 0x2710) / 100.0)));
        }

        private void InitCommandBarControls()
        {
            foreach (ADXCommandBarControl control in this.commandBar.Controls)
            {
                this.AddCommandBarControl(control);
            }
        }

        private void InitRibbonTabControls()
        {
            foreach (ADXRibbonCustomControl control in this.ribbonTab.Controls)
            {
                this.AddRibbonTabControl(control);
            }
        }

        /// <summary>
        /// Group 0 and negative groups stay untouched, so controls tagged 10000 to 10099 (group 0)
        /// remain visible. In ribbon mode only group Tags above 0 are hidden, and
        /// visibleRibbonGroupID is left as it is.
        /// </summary>
        public void HideAllRibbonGroups()
        {
            if (this.ribbonTab != null)
            {
                foreach (ADXRibbonCustomControl control in this.ribbonTab.Controls)
                {
                    ADXRibbonGroup group = control as ADXRibbonGroup;
                    if ((group != null) && (group.Tag > 0))
                    {
                        group.Visible = false;
                    }
                }
            }
            else
            {
                foreach (OutlookCommandBarItem item in this.commandBarItems)
                {
                    if (item.RibbonGroup > 0)
                    {
                        if (item.Control is ADXCommandBarButton)
                        {
                            (item.Control as ADXCommandBarButton).Visible = false;
                        }
                        else if (item.Control is ADXCommandBarPopup)
                        {
                            (item.Control as ADXCommandBarPopup).Visible = false;
                        }
                    }
                }
                this.visibleRibbonGroupID = -1;
            }
        }

        /// <summary>
        /// In ribbon mode only the first group with the Tag changes. In command-bar mode each item
        /// in the group is shown only if its stored Visible is also true, so items hidden through
        /// SetBarItemVisible stay hidden.
        /// </summary>
        public void RibbonGroupSetVisible(int groupId, bool visible)
        {
            if (this.ribbonTab != null)
            {
                foreach (ADXRibbonCustomControl control in this.ribbonTab.Controls)
                {
                    if (control is ADXRibbonGroup)
                    {
                        ADXRibbonGroup group = (ADXRibbonGroup) control;
                        if (group.Tag == groupId)
                        {
                            group.Visible = visible;
                            break;
                        }
                    }
                }
            }
            else
            {
                foreach (OutlookCommandBarItem item in this.commandBarItems)
                {
                    if (item.RibbonGroup == groupId)
                    {
                        if (item.Control is ADXCommandBarButton)
                        {
                            (item.Control as ADXCommandBarButton).Visible = visible && item.Visible;
                        }
                        else if (item.Control is ADXCommandBarPopup)
                        {
                            (item.Control as ADXCommandBarPopup).Visible = visible && item.Visible;
                        }
                    }
                }
                // Hiding a group other than the remembered one leaves the remembered ID in place.
                if (visible)
                {
                    this.visibleRibbonGroupID = groupId;
                }
                else if (this.visibleRibbonGroupID == groupId)
                {
                    this.visibleRibbonGroupID = -1;
                }
            }
        }

        /// <summary>
        /// The button Id was set to the node ID when the menu was built; folder nodes and unknown
        /// IDs are ignored.
        /// </summary>
        private void ribbonButtonSavedQuery_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            SavedQueryNode nodeByID = this.savedQueryStore.GetNodeByID(control.Id);
            if ((nodeByID != null) && nodeByID.IsQuery)
            {
                CommandBarController.Instance.OnExecuteSavedQuery(nodeByID);
            }
        }

        /// <summary>
        /// Ribbon mode toggles the whole tab. Command-bar mode goes over top-level controls only.
        /// Showing sets IDs 10000 to 10100 and then restores the remembered group, while controls
        /// with higher IDs are not shown directly. Hiding sets every control with ID 10000 or
        /// above, group controls included. Controls below 10000, such as failed tags of -1, are
        /// never changed.
        /// </summary>
        public void RibbonPageSetVisible(bool visible)
        {
            if (this.ribbonTab != null)
            {
                this.ribbonTab.Visible = visible;
                return;
            }
            foreach (ADXCommandBarControl current in this.commandBar.Controls)
            {
                int commandBarControlId = this.GetCommandBarControlId(current);
                if (visible)
                {
                    if ((commandBarControlId >= 10000) && (commandBarControlId <= 10100))
                    {
                        // IDs 10001 to 10006 are additionally gated by a group-policy flag: a true
                        // Disable flag keeps the control hidden even when the page is shown.
                        switch (commandBarControlId)
                        {
                            case 10001:
                                current.Visible = visible && !ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableOutQueue;
                                break;

                            case 10002:
                                current.Visible = visible && !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableSpamQueue;
                                break;

                            case 10003:
                                current.Visible = visible && !ClientController.Instance.Client.Session.GroupPolicy.SpamfinderRules.DisableCissQueue;
                                break;

                            case 10004:
                                current.Visible = visible && !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableMailDepot;
                                break;

                            case 10005:
                                current.Visible = visible && !ClientController.Instance.Client.Session.GroupPolicy.MailSealerRules.DisableMailSealerLight;
                                break;

                            case 10006:
                                current.Visible = visible && !ClientController.Instance.Client.Session.GroupPolicy.CommonRules.DisableUserProfileSettings;
                                break;

                            default:
                                current.Visible = visible;
                                break;
                        }
                    }
                    // Brings back the group that was visible before the page was hidden, since
                    // hiding the page hid that group's controls.
                    if (this.visibleRibbonGroupID > 0)
                    {
                        this.RibbonGroupSetVisible(this.visibleRibbonGroupID, true);
                    }
                }
                else if (commandBarControlId >= 10000)
                {
                    current.Visible = visible;
                }
            }
        }

        /// <summary>
        /// Updates the stored wanted state as well as the control; an ID with no tracked item does
        /// nothing.
        /// </summary>
        private void SetCommandBarControlEnabled(CommandBarItemId commandId, bool enabled)
        {
            OutlookCommandBarItem controlById = this.GetControlById((int) commandId);
            if (controlById != null)
            {
                controlById.Enabled = enabled;
                if (controlById.Control is ADXCommandBarButton)
                {
                    (controlById.Control as ADXCommandBarButton).Enabled = enabled;
                }
                else if (controlById.Control is ADXCommandBarPopup)
                {
                    (controlById.Control as ADXCommandBarPopup).Enabled = enabled;
                }
            }
        }

        /// <summary>
        /// The stored Visible is what RibbonGroupSetVisible later ANDs with, so this setting
        /// survives group toggles.
        /// </summary>
        private void SetCommandBarControlVisible(CommandBarItemId commandId, bool visible)
        {
            OutlookCommandBarItem controlById = this.GetControlById((int) commandId);
            if (controlById != null)
            {
                controlById.Visible = visible;
                if (controlById.Control is ADXCommandBarButton)
                {
                    (controlById.Control as ADXCommandBarButton).Visible = visible;
                }
                else if (controlById.Control is ADXCommandBarPopup)
                {
                    (controlById.Control as ADXCommandBarPopup).Visible = visible;
                }
            }
        }

        /// <summary>
        /// Ribbon mode walks the whole tab and updates every control with a matching Tag.
        /// Command-bar mode updates only the first tracked item with that ID.
        /// </summary>
        public void SetBarItemEnabled(CommandBarItemId commandId, bool enabled)
        {
            if (this.ribbonTab != null)
            {
                foreach (ADXRibbonCustomControl control in this.ribbonTab.Controls)
                {
                    this.SetRibbonControlEnabled(control, commandId, enabled);
                }
            }
            else
            {
                this.SetCommandBarControlEnabled(commandId, enabled);
            }
        }

        public void SetBarItemVisible(CommandBarItemId commandId, bool visible)
        {
            if (this.ribbonTab != null)
            {
                foreach (ADXRibbonCustomControl control in this.ribbonTab.Controls)
                {
                    this.SetRibbonControlVisible(control, commandId, visible);
                }
            }
            else
            {
                this.SetCommandBarControlVisible(commandId, visible);
            }
        }

        /// <summary>
        /// A menu can match by its own Tag and still have matching children, so its contents are
        /// searched either way.
        /// </summary>
        private void SetRibbonControlEnabled(ADXRibbonCustomControl control, CommandBarItemId commandId, bool enabled)
        {
            if (control is ADXRibbonButton)
            {
                ADXRibbonButton button = (ADXRibbonButton) control;
                if (button.Tag == ((int) commandId))
                {
                    button.Enabled = enabled;
                }
            }
            else if (control is ADXRibbonGroup)
            {
                foreach (ADXRibbonCustomControl control2 in ((ADXRibbonGroup) control).Controls)
                {
                    this.SetRibbonControlEnabled(control2, commandId, enabled);
                }
            }
            else if (control is ADXRibbonMenu)
            {
                ADXRibbonMenu menu = (ADXRibbonMenu) control;
                if (menu.Tag == ((int) commandId))
                {
                    menu.Enabled = enabled;
                }
                foreach (ADXRibbonCustomControl control3 in menu.Controls)
                {
                    this.SetRibbonControlEnabled(control3, commandId, enabled);
                }
            }
        }

        private void SetRibbonControlVisible(ADXRibbonCustomControl control, CommandBarItemId commandId, bool visible)
        {
            if (control is ADXRibbonButton)
            {
                ADXRibbonButton button = (ADXRibbonButton) control;
                if (button.Tag == ((int) commandId))
                {
                    button.Visible = visible;
                }
            }
            else if (control is ADXRibbonGroup)
            {
                foreach (ADXRibbonCustomControl control2 in ((ADXRibbonGroup) control).Controls)
                {
                    this.SetRibbonControlVisible(control2, commandId, visible);
                }
            }
            else if (control is ADXRibbonMenu)
            {
                ADXRibbonMenu menu = (ADXRibbonMenu) control;
                if (menu.Tag == ((int) commandId))
                {
                    menu.Visible = visible;
                }
                foreach (ADXRibbonCustomControl control3 in menu.Controls)
                {
                    this.SetRibbonControlVisible(control3, commandId, visible);
                }
            }
        }

        /// <summary>
        /// Only stores the reference; menus and clicks read it when they are next opened or
        /// pressed.
        /// </summary>
        public void UpdateSavedQueries(SavedQueryStore savedQueryStore)
        {
            this.savedQueryStore = savedQueryStore;
        }

        /// <summary>
        /// The fixed root menu ID maps to the store's root node, and any other dynamic menu's Id is
        /// a node ID set by BuildSavedQueriesMenuControls. When the store is not set or the node is
        /// not found, the menu contents are left unchanged.
        /// </summary>
        private void adxRibbonMenuSavedQueries_OnCreate(object sender, ADXRibbonCreateMenuEventArgs args)
        {
            ADXRibbonMenu menu = (ADXRibbonMenu) sender;
            if (this.savedQueryStore != null)
            {
                SavedQueryNode nodeByID;
                if (menu.Id.Equals("alvarioRibbonMenu_SavedQueries"))
                {
                    nodeByID = this.savedQueryStore.RootNode;
                }
                else
                {
                    nodeByID = this.savedQueryStore.GetNodeByID(menu.Id);
                }
                if (nodeByID != null)
                {
                    args.Clear();
                    foreach (ADXRibbonCustomControl control in this.BuildSavedQueriesMenuControls(menu, nodeByID))
                    {
                        args.AddControl(control);
                    }
                }
            }
        }
    }
}
