using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace CalroRia.Common
{
    using Solterix.Api;
    using Solterix.Api.Model.Store;

    /// <summary>
    /// Lets the user pick among the addresses of the session's address store: the own addresses,
    /// the deputies assigned to the user and the group policy's deputy groups. SelectDeputy picks
    /// one deputy address (or the own addresses), SelectDeputies checks any number of addresses.
    /// </summary>
    public class DeputySelectionForm : XtraForm
    {
        private TreeView treeView;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;
        private Panel panelButtons;
        private readonly bool multiSelect;
        private string selectedAddress;
        private string[] checkedAddresses;

        private DeputySelectionForm(bool multiSelect)
        {
            this.multiSelect = multiSelect;
            InitializeComponent();
            FillTree();
            UpdateButtons();
        }

        /// <summary>
        /// Asks for one deputy address. Returns the chosen address, an empty string for the user's
        /// own addresses, or null when the dialog was cancelled.
        /// </summary>
        public static string SelectDeputy()
        {
            using (DeputySelectionForm form = new DeputySelectionForm(false))
            {
                if (form.ShowDialog() != DialogResult.OK) return null;
                return form.selectedAddress;
            }
        }

        /// <summary>
        /// Asks for any number of addresses, starting from the store's current selection. Returns
        /// the checked addresses, or null when the dialog was cancelled.
        /// </summary>
        public static string[] SelectDeputies()
        {
            using (DeputySelectionForm form = new DeputySelectionForm(true))
            {
                if (form.ShowDialog() != DialogResult.OK) return null;
                return form.checkedAddresses;
            }
        }

        /// <summary>
        /// Takes the choice while the tree still holds it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                selectedAddress = treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as string;

                List<string> addresses = new List<string>();
                foreach (TreeNode group in treeView.Nodes)
                {
                    foreach (TreeNode node in group.Nodes)
                    {
                        string address = node.Tag as string;
                        if (node.Checked && !string.IsNullOrEmpty(address) && !addresses.Contains(address))
                        {
                            addresses.Add(address);
                        }
                    }
                }
                checkedAddresses = addresses.ToArray();

                // A single pick without an address (a group node) keeps the dialog open.
                if (!multiSelect && selectedAddress == null)
                {
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                }
            }
            base.OnFormClosing(e);
        }

        private void FillTree()
        {
            AddressStore store = ClientController.Instance.Client.Session.AddressStore;

            treeView.BeginUpdate();
            if (multiSelect)
            {
                AddGroup("My addresses", store.UserAddresses);
            }
            else
            {
                TreeNode own = new TreeNode("My addresses");
                own.Tag = "";
                treeView.Nodes.Add(own);
            }
            AddGroup("Deputies", store.UserDeputyAddresses);
            lock (store.PolicyDeputyGroups)
            {
                foreach (PolicyDeputyGroup group in store.PolicyDeputyGroups)
                {
                    AddGroup(group.Name, group.Addresses);
                }
            }
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        private void AddGroup(string caption, List<DeputyAddress> addresses)
        {
            TreeNode groupNode = new TreeNode(caption);
            lock (addresses)
            {
                foreach (DeputyAddress address in addresses)
                {
                    TreeNode node = new TreeNode(address.Address);
                    node.Tag = address.Address;
                    node.Checked = multiSelect && address.Selected;
                    groupNode.Nodes.Add(node);
                }
            }
            if (groupNode.Nodes.Count > 0)
            {
                treeView.Nodes.Add(groupNode);
            }
        }

        private void UpdateButtons()
        {
            // A single pick needs an address node (or the own addresses); group nodes carry no Tag.
            simpleButtonOK.Enabled = multiSelect || (treeView.SelectedNode != null && treeView.SelectedNode.Tag is string);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateButtons();
        }

        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking a group checks its addresses.
            if (e.Action != TreeViewAction.Unknown && e.Node.Tag == null)
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
        }

        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!multiSelect && e.Node.Tag is string)
            {
                treeView.SelectedNode = e.Node;
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.treeView = new TreeView();
            this.panelButtons = new Panel();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonCancel = new SimpleButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.CheckBoxes = this.multiSelect;
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.AfterCheck += new TreeViewEventHandler(this.treeView_AfterCheck);
            this.treeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.simpleButtonOK);
            this.panelButtons.Controls.Add(this.simpleButtonCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Size = new Size(310, 40);
            this.panelButtons.Name = "panelButtons";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.DialogResult = DialogResult.OK;
            this.simpleButtonOK.Location = new Point(136, 8);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new Size(80, 24);
            this.simpleButtonOK.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Location = new Point(222, 8);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new Size(80, 24);
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // DeputySelectionForm
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new Size(310, 320);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeputySelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = this.multiSelect ? "Select deputies" : "Select deputy";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
