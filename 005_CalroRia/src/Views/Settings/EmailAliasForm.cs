using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MultiLang;
using Solterix.Api;
using Solterix.Api.Legacy;

namespace CalroRia.Views.Settings
{
    /// <summary>
    /// Modal dialog for one e-mail alias: its spam filter profile and its deputies. On OK the
    /// profile and the deputy list are written into the alias's local recipient; the caller sends
    /// AddedDeputies and RemovedDeputies (user ids) and saves the recipient.
    /// </summary>
    public class EmailAliasForm : XtraForm
    {
        private readonly EmailAliasEntry alias;
        private readonly List<EmailAliasDeputy> deputies = new List<EmailAliasDeputy>();
        private readonly List<TRoFilterProfile> profiles = new List<TRoFilterProfile>();
        private readonly List<long> addedDeputies = new List<long>();
        private readonly List<long> removedDeputies = new List<long>();

        public EmailAliasForm(EmailAliasEntry alias)
        {
            this.alias = alias;
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Users checked in the dialog that were no deputies of the alias before.
        /// </summary>
        public IList<long> AddedDeputies
        {
            get { return addedDeputies; }
        }

        /// <summary>
        /// Deputies of the alias that were unchecked in the dialog.
        /// </summary>
        public IList<long> RemovedDeputies
        {
            get { return removedDeputies; }
        }

        private void InitializeForm()
        {
            Session session = ClientController.Instance.Client.Session;
            TRoLocalRecipient recipient = alias.LocalRecipient;

            labelAddressValue.Text = alias.EmailAddress;

            // Profiles the user may choose, plus the alias's own even when it is not one of them.
            foreach (TRoFilterProfile profile in session.FilterProfileStore.Items)
            {
                if (profile.AllowUser || profile.ID == recipient.ProfileID)
                {
                    profiles.Add(profile);
                    comboBoxEditProfile.Properties.Items.Add(profile.Name);
                    if (profile.ID == recipient.ProfileID)
                    {
                        comboBoxEditProfile.SelectedIndex = profiles.Count - 1;
                    }
                }
            }
            comboBoxEditProfile.Enabled = !session.GroupPolicy.SpamfinderRules.DisableProfileSelection;

            // Every other user can be a deputy; the alias's deputies hold user ids as strings.
            List<string> current = new List<string>(recipient.Deputies ?? new string[0]);
            foreach (TRoUser user in session.UserStore.Items)
            {
                if (user.ID == session.UserID)
                {
                    continue;
                }

                EmailAliasDeputy deputy = new EmailAliasDeputy(user);
                deputy.Selected = current.Contains(user.ID.ToString());
                deputies.Add(deputy);
                checkedListBoxDeputies.Items.Add(string.IsNullOrEmpty(deputy.Realm) ? deputy.Username : string.Format("{0} ({1})", deputy.Username, deputy.Realm), deputy.Selected);
            }
            checkedListBoxDeputies.Enabled = !session.GroupPolicy.CommonRules.DisableDeputies;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            TRoLocalRecipient recipient = alias.LocalRecipient;

            if (comboBoxEditProfile.SelectedIndex >= 0)
            {
                recipient.ProfileID = profiles[comboBoxEditProfile.SelectedIndex].ID;
            }

            List<string> current = new List<string>(recipient.Deputies ?? new string[0]);
            for (int i = 0; i < deputies.Count; i++)
            {
                EmailAliasDeputy deputy = deputies[i];
                bool wasSelected = deputy.Selected;
                deputy.Selected = checkedListBoxDeputies.GetItemChecked(i);
                string id = deputy.User.ID.ToString();
                if (deputy.Selected && !wasSelected)
                {
                    addedDeputies.Add(deputy.User.ID);
                    current.Add(id);
                }
                else if (!deputy.Selected && wasSelected)
                {
                    removedDeputies.Add(deputy.User.ID);
                    current.Remove(id);
                }
            }
            // The saved recipient carries the same deputies the separate add and delete calls set.
            recipient.Deputies = current.ToArray();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Designer

        private IContainer components = null;
        private LabelControl labelAddress;
        private LabelControl labelAddressValue;
        private LabelControl labelProfile;
        private ComboBoxEdit comboBoxEditProfile;
        private LabelControl labelDeputies;
        private CheckedListBox checkedListBoxDeputies;
        private PanelControl panelControl1;
        private SimpleButton okBtn;
        private SimpleButton cancelBtn;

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
            this.labelAddress = new LabelControl();
            this.labelAddressValue = new LabelControl();
            this.labelProfile = new LabelControl();
            this.comboBoxEditProfile = new ComboBoxEdit();
            this.labelDeputies = new LabelControl();
            this.checkedListBoxDeputies = new CheckedListBox();
            this.panelControl1 = new PanelControl();
            this.okBtn = new SimpleButton();
            this.cancelBtn = new SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new Point(12, 15);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Text = ml.ml_string(209, "E-Mail address:");
            // 
            // labelAddressValue
            // 
            this.labelAddressValue.Location = new Point(110, 15);
            this.labelAddressValue.Name = "labelAddressValue";
            // 
            // labelProfile
            // 
            this.labelProfile.Location = new Point(12, 43);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Text = "Filter profile:";
            // 
            // comboBoxEditProfile
            // 
            this.comboBoxEditProfile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxEditProfile.Location = new Point(110, 40);
            this.comboBoxEditProfile.Name = "comboBoxEditProfile";
            this.comboBoxEditProfile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditProfile.Size = new Size(262, 20);
            // 
            // labelDeputies
            // 
            this.labelDeputies.Location = new Point(12, 72);
            this.labelDeputies.Name = "labelDeputies";
            this.labelDeputies.Text = "Deputies:";
            // 
            // checkedListBoxDeputies
            // 
            this.checkedListBoxDeputies.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.checkedListBoxDeputies.CheckOnClick = true;
            this.checkedListBoxDeputies.IntegralHeight = false;
            this.checkedListBoxDeputies.Location = new Point(110, 70);
            this.checkedListBoxDeputies.Name = "checkedListBoxDeputies";
            this.checkedListBoxDeputies.Size = new Size(262, 140);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.okBtn);
            this.panelControl1.Controls.Add(this.cancelBtn);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(384, 40);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.okBtn.Location = new Point(216, 8);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = ml.ml_string(62, "OK");
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(297, 8);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
            // 
            // EmailAliasForm
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(384, 262);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.labelAddressValue);
            this.Controls.Add(this.labelProfile);
            this.Controls.Add(this.comboBoxEditProfile);
            this.Controls.Add(this.labelDeputies);
            this.Controls.Add(this.checkedListBoxDeputies);
            this.Controls.Add(this.panelControl1);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "EmailAliasForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "E-Mail alias";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
