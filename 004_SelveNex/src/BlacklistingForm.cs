namespace Solterix.Mail
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;
    using CalroRia;
    using Solterix.Api;
    using Solterix.Api.Legacy;

    /// <summary>
    /// Lists the sender addresses of the mails selected in the active explorer, each with its
    /// domain, and adds the checked ones to the user's address or domain blacklist. Addresses are
    /// checked at first; a list disabled by the group policy is not offered.
    /// </summary>
    public class BlacklistingForm : Form
    {
        /// <summary>
        /// Action stored on the new entries: discard, the block action the filter list entry form
        /// falls back to (0 would be the whitelist's pass-through).
        /// </summary>
        private const int ActionDiscard = 30;

        private CheckedListBox listEntries;
        private Label labelInfo;
        private Panel panelButtons;
        private Button buttonOK;
        private Button buttonCancel;

        public BlacklistingForm(IEnumerable<string> senderAddresses)
        {
            this.InitializeComponent();

            TRoGroupPolicyRuleSpamfinderFilterLists rules = ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules;
            List<string> domains = new List<string>();
            foreach (string address in senderAddresses)
            {
                if (!rules.DisableABL)
                {
                    this.listEntries.Items.Add(new BlacklistEntry(address, false), true);
                }
                string domain = address.Substring(address.LastIndexOf('@') + 1);
                if (!rules.DisableDBL && !domains.Contains(domain))
                {
                    domains.Add(domain);
                    this.listEntries.Items.Add(new BlacklistEntry(domain, true), false);
                }
            }
            this.UpdateButtons();
        }

        /// <summary>
        /// Opens the form for the senders of the active explorer's selected mails.
        /// </summary>
        public static void Blacklist(_Application outlookApp)
        {
            List<string> addresses = new List<string>();
            Explorer explorer = outlookApp.ActiveExplorer();
            try
            {
                if (explorer != null)
                {
                    Selection selection = explorer.Selection;
                    // Outlook COM collections are 1-based; items that are not mails are skipped.
                    for (int i = 1; i <= selection.Count; i++)
                    {
                        MailItem mail = selection[i] as MailItem;
                        if (mail != null && mail.SenderEmailAddress != null && mail.SenderEmailAddress.IndexOf('@') > 0)
                        {
                            string address = mail.SenderEmailAddress.Trim().ToLowerInvariant();
                            if (!addresses.Contains(address))
                            {
                                addresses.Add(address);
                            }
                        }
                    }
                }
            }
            finally
            {
                if (explorer != null)
                {
                    SelveNex.Marshal.ReleaseComObject(explorer);
                }
            }

            if (addresses.Count == 0)
            {
                Utils.ShowError("The selected mails have no sender address.");
                return;
            }

            using (BlacklistingForm form = new BlacklistingForm(addresses))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    int count = form.SaveCheckedEntries();
                    Utils.ShowInfo(string.Format("{0} entries were added to the blacklist.", count));
                }
            }
        }

        /// <summary>
        /// Saves each checked entry to the address or domain blacklist; returns how many the
        /// appliance took (a refused one reaches ClientController.OnException instead).
        /// </summary>
        public int SaveCheckedEntries()
        {
            long userID = ClientController.Instance.Client.Session.UserID;
            DateTime validTo = new DateTime(2099, 12, 31, 23, 59, 59);
            int count = 0;
            int failed = 0;
            OnErrorHandler countFailure = delegate(object sender, ExceptionEventArgs e) { failed++; };
            ClientController.Instance.OnException += countFailure;
            try
            {
                foreach (BlacklistEntry item in this.listEntries.CheckedItems)
                {
                    int failedBefore = failed;
                    this.SaveEntry(item, userID, validTo);
                    if (failed == failedBefore)
                    {
                        count++;
                    }
                }
            }
            finally
            {
                ClientController.Instance.OnException -= countFailure;
            }
            return count;
        }

        private void SaveEntry(BlacklistEntry item, long userID, DateTime validTo)
        {
            if (item.IsDomain)
            {
                TRoDomainListEntry entry = new TRoDomainListEntry();
                entry.ID = -1;
                entry.SenderDomain = item.Value;
                entry.ValidTo = validTo;
                entry.Action = ActionDiscard;
                entry.UserID = userID;
                entry.Description = "";
                ClientController.Instance.Client.SpamfinderService.SaveDomainListEntry(ref entry);
            }
            else
            {
                TRoAddressListEntry entry = new TRoAddressListEntry();
                entry.ID = -1;
                entry.SenderAddress = item.Value;
                entry.ValidTo = validTo;
                entry.Action = ActionDiscard;
                entry.UserID = userID;
                entry.Description = "";
                ClientController.Instance.Client.SpamfinderService.SaveAddressListEntry(ref entry, false);
            }
        }

        private void UpdateButtons()
        {
            this.buttonOK.Enabled = this.listEntries.CheckedItems.Count > 0;
        }

        private void listEntries_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the change, so the count is worked out from the new value.
            int checkedCount = this.listEntries.CheckedItems.Count + (e.NewValue == CheckState.Checked ? 1 : 0) - (e.CurrentValue == CheckState.Checked ? 1 : 0);
            this.buttonOK.Enabled = checkedCount > 0;
        }

        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.listEntries = new CheckedListBox();
            this.panelButtons = new Panel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();

            this.labelInfo.Dock = DockStyle.Top;
            this.labelInfo.Height = 36;
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Padding = new Padding(4);
            this.labelInfo.Text = MultiLang.ml.ml_string(93, "Add sender to blacklist") + ":";

            this.listEntries.CheckOnClick = true;
            this.listEntries.Dock = DockStyle.Fill;
            this.listEntries.IntegralHeight = false;
            this.listEntries.Name = "listEntries";
            this.listEntries.ItemCheck += new ItemCheckEventHandler(this.listEntries_ItemCheck);

            this.panelButtons.Size = new System.Drawing.Size(400, 40);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";

            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(234, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.Text = MultiLang.ml.ml_string(62, "OK");

            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(315, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.Text = "Cancel";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.listEntries);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.panelButtons);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "BlacklistingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SOLTERIX";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One line of the list: an address, or a domain (shown with a leading @).
        /// </summary>
        private class BlacklistEntry
        {
            public BlacklistEntry(string value, bool isDomain)
            {
                this.Value = value;
                this.IsDomain = isDomain;
            }

            public string Value { get; private set; }

            public bool IsDomain { get; private set; }

            public override string ToString()
            {
                return this.IsDomain ? "@" + this.Value : this.Value;
            }
        }
    }
}
