using System;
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
    /// The logged-on user's account (name, realm, primary address) and profile (report language,
    /// queue report, HTML mail, default archive period), with Save and Change password.
    /// </summary>
    public class UserProfileView : CalroRia.Base.BaseView
    {
        /// <summary>
        /// Local setting the mail depot view reads as its default display period in days.
        /// </summary>
        private const string ArchivePeriodSetting = "DefaultArchiveDisplayPeriode";

        private static readonly string[] ReportLanguages = { "en", "de" };

        private TRoUserProfile profile;

        public UserProfileView()
        {
            InitializeComponent();
        }

        public override void OnActivated()
        {
            base.OnActivated();
            ShowUser();
            RefreshProfile();
        }

        private void ShowUser()
        {
            Session session = ClientController.Instance.Client.Session;
            TRoUser user = session.UserStore.GetUser(session.UserID);
            labelUsernameValue.Text = user != null ? user.Username : "";
            labelRealmValue.Text = user != null ? user.Realm : "";
            labelPrimaryAddressValue.Text = user != null ? user.PrimaryAddress : "";
        }

        private void RefreshProfile()
        {
            simpleButtonSave.Enabled = false;
            // The callback may run off the UI thread, so the editors are filled through Invoke.
            ClientController.Instance.Client.CoreServiceAsync.GetUserProfile(delegate(TRoUserProfile Profile)
            {
                Invoke(new Action(() => ShowProfile(Profile)));
            });
        }

        private void ShowProfile(TRoUserProfile userProfile)
        {
            profile = userProfile ?? new TRoUserProfile();

            int language = Array.IndexOf(ReportLanguages, (profile.ReportLanguage ?? "").ToLowerInvariant());
            comboBoxEditReportLanguage.SelectedIndex = language >= 0 ? language : 0;
            spinEditArchivePeriod.Value = Math.Max(spinEditArchivePeriod.Properties.MinValue, Math.Min(spinEditArchivePeriod.Properties.MaxValue, profile.DefaultArchiveDisplayPeriode));
            checkEditQueueReport.Checked = profile.EnableQueueReport;
            checkEditHtmlMail.Checked = profile.UseHtmlMail;

            global::CalroRia.Settings.SetValue(ArchivePeriodSetting, profile.DefaultArchiveDisplayPeriode);
            simpleButtonSave.Enabled = true;
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (profile == null)
            {
                return;
            }

            profile.ReportLanguage = ReportLanguages[Math.Max(0, comboBoxEditReportLanguage.SelectedIndex)];
            profile.DefaultArchiveDisplayPeriode = (int)spinEditArchivePeriod.Value;
            profile.EnableQueueReport = checkEditQueueReport.Checked;
            profile.UseHtmlMail = checkEditHtmlMail.Checked;

            simpleButtonSave.Enabled = false;
            ClientController.Instance.Client.CoreServiceAsync.SaveUserProfile(profile, delegate
            {
                Invoke(new Action(ProfileSaved));
            });
        }

        private void ProfileSaved()
        {
            // The mail depot reads its default period from the local settings.
            global::CalroRia.Settings.SetValue(ArchivePeriodSetting, profile.DefaultArchiveDisplayPeriode);
            simpleButtonSave.Enabled = true;
            Utils.ShowInfo("Profile saved.");
        }

        private void simpleButtonChangePassword_Click(object sender, EventArgs e)
        {
            ChangePasswordForm.ChangePassword();
        }

        #region Designer

        private IContainer components = null;
        private GroupControl groupControlUser;
        private LabelControl labelUsername;
        private LabelControl labelUsernameValue;
        private LabelControl labelRealm;
        private LabelControl labelRealmValue;
        private LabelControl labelPrimaryAddress;
        private LabelControl labelPrimaryAddressValue;
        private SimpleButton simpleButtonChangePassword;
        private GroupControl groupControlProfile;
        private LabelControl labelReportLanguage;
        private ComboBoxEdit comboBoxEditReportLanguage;
        private LabelControl labelArchivePeriod;
        private SpinEdit spinEditArchivePeriod;
        private CheckEdit checkEditQueueReport;
        private CheckEdit checkEditHtmlMail;
        private SimpleButton simpleButtonSave;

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
            this.groupControlUser = new GroupControl();
            this.labelUsername = new LabelControl();
            this.labelUsernameValue = new LabelControl();
            this.labelRealm = new LabelControl();
            this.labelRealmValue = new LabelControl();
            this.labelPrimaryAddress = new LabelControl();
            this.labelPrimaryAddressValue = new LabelControl();
            this.simpleButtonChangePassword = new SimpleButton();
            this.groupControlProfile = new GroupControl();
            this.labelReportLanguage = new LabelControl();
            this.comboBoxEditReportLanguage = new ComboBoxEdit();
            this.labelArchivePeriod = new LabelControl();
            this.spinEditArchivePeriod = new SpinEdit();
            this.checkEditQueueReport = new CheckEdit();
            this.checkEditHtmlMail = new CheckEdit();
            this.simpleButtonSave = new SimpleButton();
            this.groupControlUser.SuspendLayout();
            this.groupControlProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlUser
            // 
            this.groupControlUser.Controls.Add(this.labelUsername);
            this.groupControlUser.Controls.Add(this.labelUsernameValue);
            this.groupControlUser.Controls.Add(this.labelRealm);
            this.groupControlUser.Controls.Add(this.labelRealmValue);
            this.groupControlUser.Controls.Add(this.labelPrimaryAddress);
            this.groupControlUser.Controls.Add(this.labelPrimaryAddressValue);
            this.groupControlUser.Controls.Add(this.simpleButtonChangePassword);
            this.groupControlUser.Location = new Point(10, 10);
            this.groupControlUser.Name = "groupControlUser";
            this.groupControlUser.Size = new Size(420, 140);
            this.groupControlUser.Text = "User";
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new Point(12, 28);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Text = "Username:";
            // 
            // labelUsernameValue
            // 
            this.labelUsernameValue.Location = new Point(150, 28);
            this.labelUsernameValue.Name = "labelUsernameValue";
            // 
            // labelRealm
            // 
            this.labelRealm.Location = new Point(12, 52);
            this.labelRealm.Name = "labelRealm";
            this.labelRealm.Text = "Realm:";
            // 
            // labelRealmValue
            // 
            this.labelRealmValue.Location = new Point(150, 52);
            this.labelRealmValue.Name = "labelRealmValue";
            // 
            // labelPrimaryAddress
            // 
            this.labelPrimaryAddress.Location = new Point(12, 76);
            this.labelPrimaryAddress.Name = "labelPrimaryAddress";
            this.labelPrimaryAddress.Text = "Primary address:";
            // 
            // labelPrimaryAddressValue
            // 
            this.labelPrimaryAddressValue.Location = new Point(150, 76);
            this.labelPrimaryAddressValue.Name = "labelPrimaryAddressValue";
            // 
            // simpleButtonChangePassword
            // 
            this.simpleButtonChangePassword.Location = new Point(150, 102);
            this.simpleButtonChangePassword.Name = "simpleButtonChangePassword";
            this.simpleButtonChangePassword.Size = new Size(140, 26);
            this.simpleButtonChangePassword.Text = "Change password ...";
            this.simpleButtonChangePassword.Click += new EventHandler(this.simpleButtonChangePassword_Click);
            // 
            // groupControlProfile
            // 
            this.groupControlProfile.Controls.Add(this.labelReportLanguage);
            this.groupControlProfile.Controls.Add(this.comboBoxEditReportLanguage);
            this.groupControlProfile.Controls.Add(this.labelArchivePeriod);
            this.groupControlProfile.Controls.Add(this.spinEditArchivePeriod);
            this.groupControlProfile.Controls.Add(this.checkEditQueueReport);
            this.groupControlProfile.Controls.Add(this.checkEditHtmlMail);
            this.groupControlProfile.Controls.Add(this.simpleButtonSave);
            this.groupControlProfile.Location = new Point(10, 160);
            this.groupControlProfile.Name = "groupControlProfile";
            this.groupControlProfile.Size = new Size(420, 180);
            this.groupControlProfile.Text = "Profile";
            // 
            // labelReportLanguage
            // 
            this.labelReportLanguage.Location = new Point(12, 30);
            this.labelReportLanguage.Name = "labelReportLanguage";
            this.labelReportLanguage.Text = "Report language:";
            // 
            // comboBoxEditReportLanguage
            // 
            this.comboBoxEditReportLanguage.Location = new Point(150, 26);
            this.comboBoxEditReportLanguage.Name = "comboBoxEditReportLanguage";
            this.comboBoxEditReportLanguage.Properties.Items.AddRange(new object[] {
            ml.ml_string(106, "English"),
            ml.ml_string(107, "German")});
            this.comboBoxEditReportLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditReportLanguage.Size = new Size(150, 20);
            // 
            // labelArchivePeriod
            // 
            this.labelArchivePeriod.Location = new Point(12, 58);
            this.labelArchivePeriod.Name = "labelArchivePeriod";
            this.labelArchivePeriod.Text = "Archive period (days):";
            // 
            // spinEditArchivePeriod
            // 
            this.spinEditArchivePeriod.Location = new Point(150, 54);
            this.spinEditArchivePeriod.Name = "spinEditArchivePeriod";
            this.spinEditArchivePeriod.Properties.IsFloatValue = false;
            this.spinEditArchivePeriod.Properties.MinValue = 1;
            this.spinEditArchivePeriod.Properties.MaxValue = 3650;
            this.spinEditArchivePeriod.Size = new Size(80, 20);
            // 
            // checkEditQueueReport
            // 
            this.checkEditQueueReport.Location = new Point(150, 84);
            this.checkEditQueueReport.Name = "checkEditQueueReport";
            this.checkEditQueueReport.Size = new Size(250, 20);
            this.checkEditQueueReport.Text = "Send queue reports";
            // 
            // checkEditHtmlMail
            // 
            this.checkEditHtmlMail.Location = new Point(150, 108);
            this.checkEditHtmlMail.Name = "checkEditHtmlMail";
            this.checkEditHtmlMail.Size = new Size(250, 20);
            this.checkEditHtmlMail.Text = "Use HTML mail";
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Enabled = false;
            this.simpleButtonSave.Location = new Point(150, 140);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new Size(100, 26);
            this.simpleButtonSave.Text = ml.ml_string(25, "Save");
            this.simpleButtonSave.Click += new EventHandler(this.simpleButtonSave_Click);
            // 
            // UserProfileView
            // 
            this.Controls.Add(this.groupControlProfile);
            this.Controls.Add(this.groupControlUser);
            this.Name = "UserProfileView";
            this.Size = new Size(600, 400);
            this.groupControlUser.ResumeLayout(false);
            this.groupControlProfile.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
