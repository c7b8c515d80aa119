/*
 * Drives a logon screen: it restores saved connection details, fetches the realm list from the
 * entered appliance, authenticates, saves the details and then starts a session. OnActivated runs
 * the startup order: it sets up connection and proxy settings, loads saved values, then fetches
 * realms. When that fetch completes, RealmsUpdated may start an automatic logon. Calls to the
 * shared ClientController return through callbacks, so each callback uses Invoke to run control
 * updates on the GUI thread. A successful Authenticate leads to Authenticated, which saves the
 * settings, initializes the session and finally raises SessionInitialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MlRuntime;
using Solterix.Api;
using CalroRia.Base;

namespace CalroRia.Common
{
    public partial class LogonView : BaseView
    {
        #region Fields

        /// <summary>
        /// Shown in the password box in place of a restored password. While the box holds exactly
        /// this text, the Password getter returns savedPassword instead.
        /// </summary>
        private const string PASSWORD_PLACEHOLDER = "**********";
        /// <summary>
        /// Key passed to both Utils.EncryptString and Utils.DecryptString, so a password is only
        /// readable if both use the same value.
        /// </summary>
        private const string SECURITY_STRING = "<SECURITY_STRING_PLACEHOLDER>";

        /// <summary>
        /// Decrypted stored password. It is reset to empty on every LoadSettings and set only if
        /// decryption succeeds.
        /// </summary>
        private string savedPassword;
        /// <summary>
        /// Copied from the auto-logon box in OnActivated and cleared by the first realm fetch that
        /// completes afterwards, so at most one automatic Authenticate follows each activation.
        /// </summary>
        private bool tryAutoLogon;
        /// <summary>
        /// URL of the last completed realm fetch. It starts empty, so the first non-blank address
        /// always triggers a fetch.
        /// </summary>
        private string realmsUrl = "";
        /// <summary>
        /// Realm to reselect after a refetch. If it is missing from the new list, SetRealms falls
        /// back to the first entry.
        /// </summary>
        private string lastRealm = "local";
        private List<string> applianceHistory = new List<string>();

        #endregion

        /// <summary>
        /// A settable delegate property rather than an event, so a caller can assign it and replace
        /// any earlier handler. OnSessionInitialized checks it for null.
        /// </summary>
        public EventHandler SessionInitialized { get; set; }

        #region Properties

        public string ApplianceUrl
        {
            // Both directions trim surrounding spaces, so "  appliance " is stored and compared as
            // "appliance".
            get { return cbUrl.Text.Trim(); }
            set { cbUrl.Text = value.Trim(); }
        }

        public string Username
        {
            get { return edtUsername.Text.Trim(); }
            set { edtUsername.Text = value.Trim(); }
        }

        public string Password
        {
            // Not trimmed, unlike the other text properties, so spaces in a password are kept.
            get
            {
                // If the password is shown as PASSWORD_PLACEHOLDER, return the saved password
                return edtPassword.Text.Equals(PASSWORD_PLACEHOLDER) ? savedPassword : edtPassword.Text;
            }

            set { edtPassword.Text = value; }
        }

        public string Realm
        {
            get { return cbRealm.Text.Trim(); }
            set { cbRealm.Text = value.Trim(); }
        }

        public string[] RealmNames
        {
            // Reads and writes the realm combo's item list; nothing is cached separately.
            get { return GetRealms(); }

            set { SetRealms(value); }
        }

        public bool SaveUsername
        {
            get { return checkEditSaveUsername.Checked; }
            set { checkEditSaveUsername.Checked = value; }
        }

        public bool SavePassword
        {
            get { return checkEditSavePassword.Checked; }
            set { checkEditSavePassword.Checked = value; }
        }

        public string Language
        {
            // Maps the language combo's index to a code and back, through GetLanguage and
            // SetLanguage.
            get { return GetLanguage(); }
            set { SetLanguage(value); }
        }

        #endregion

        #region Form initialization

        public LogonView()
        {
            InitializeComponent();
            // LanguageChanged is a static event that would keep this view referenced, so
            // LogonView_Disposed removes the handler again.
            MlRuntime.MlRuntime.LanguageChanged += ml_UpdateControls;
            Disposed += LogonView_Disposed;

            // A branded logo, when one is found, replaces the caption image set by the designer.
            Image image = Brand.GetImage("logo_16x16.png");
            if (image != null)
            {
                layoutControlGroup2.CaptionImage = image;
            }

            // Replaces the designer's fixed error texts with translated ones.
            InitValidation();
        }

        #endregion

        #region Base implementations

        public override void OnActivated()
        {
            base.OnActivated();

            // Must run before LoadSettings, which selects a language and copies that item's text
            // into the combo.
            TranslateLanguageCombo();
            // Client type and proxy are set before UpdateRealms below, because the realm fetch
            // uses them.
            InitializeConnectionSettings();
            LoadSettings();
            // Read after LoadSettings, which has just restored the checkbox from settings.
            tryAutoLogon = checkEditAutoLogon.Checked;
            ValidateForm();
            if (!string.IsNullOrWhiteSpace(ApplianceUrl))
            {
                UpdateRealms();
            }

            // Subscribed for as long as the view is active and removed again in OnDeactivated.
            ClientController.Instance.OnException += ClientErrorHandler;
        }

        public override void OnDeactivated()
        {
            ClientController.Instance.OnException -= ClientErrorHandler;
            base.OnDeactivated();
        }

        #endregion

        #region Helpers

        private static void InitializeConnectionSettings()
        {
            // A ChannelType of 0 (also the default) selects the simple client; any other value,
            // for example 1, selects the basic one.
            ClientController.Instance.Client.ClientType = (Settings.GetValue("ChannelType", 0) == 0
                ? HTTPClientType.simple
                : HTTPClientType.basic);

            var proxySettings = new ProxySettings();
            proxySettings.Load();

            ClientController.Instance.Client.UseProxy = proxySettings.UseProxy;
            ClientController.Instance.Client.ProxyHost = proxySettings.ProxyHost;
            ClientController.Instance.Client.ProxyPort = proxySettings.ProxyPort;
            ClientController.Instance.Client.ProxyUsername = proxySettings.ProxyUsername;
            ClientController.Instance.Client.ProxyPassword = proxySettings.ProxyPassword;
        }

        private void InitValidation()
        {
            // Error texts are looked up again on each call, so ChangeLanguage calls this method to
            // show them in the new language.
            dxValidationProvider.GetValidationRule(edtUsername).ErrorText =
                MultiLang.ml.ml_string(292, "Username must not be empty");
            dxValidationProvider.GetValidationRule(edtPassword).ErrorText =
                MultiLang.ml.ml_string(293, "Password must not be empty");
            dxValidationProvider.GetValidationRule(cbUrl).ErrorText =
                MultiLang.ml.ml_string(294, "Appliance address must not be empty");
            dxValidationProvider.GetValidationRule(cbRealm).ErrorText =
                MultiLang.ml.ml_string(295, "Select a realm");
        }

        private void ClientErrorHandler(object sender, ExceptionEventArgs e)
        {
            // Update the form in the GUI thread
            Invoke(new Action(ValidateForm));
            // After a client error the form is validated again, which re-enables the logon button
            // if all fields are filled.
            UseWaitCursor = false;
        }

        /// <summary>
        /// Loads the settings from the registry.
        /// </summary>
        private void LoadSettings()
        {
            // Settings.MigrateFromVersion2 runs before any value is read.
            Settings.MigrateFromVersion2();

            // Appliance history
            string[] savedHistory = Settings.GetValue("ApplianceHistory", "").Split(',');
            applianceHistory.Clear();
            // The history is stored as one comma-separated value. Blank parts are skipped, so
            // "a,,b" gives two entries and an empty value gives none.
            foreach (string item in savedHistory)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    applianceHistory.Add(item);
                }
            }

            cbUrl.Properties.Items.Clear();
            cbUrl.Properties.Items.AddRange(applianceHistory);

            ApplianceUrl = Settings.GetValue("ApplianceUrl", "");

            // Username
            SaveUsername = Settings.GetValue("SaveUsername", false);
            // Username and realm are restored only when saving them was chosen; otherwise both
            // fields are cleared.
            if (SaveUsername)
            {
                Username = Settings.GetValue("Username", "");
                Realm = Settings.GetValue("Realm", "");
            }
            else
            {
                Username = "";
                Realm = "";
            }


            // Password
            savedPassword = "";
            // Cleared first so that, if nothing is decrypted, the getter returns only what the
            // user types.
            Password = "";

            SavePassword = Settings.GetValue("SavePassword", false);
            if (SavePassword)
            {
                string savedPass = Settings.GetValue("Password", "");
                if (!string.IsNullOrWhiteSpace(savedPass))
                {
                    // Try to decrypt the saved password
                    try
                    {
                        // If decryption throws, an error is shown, savedPassword stays empty and
                        // the box stays blank.
                        savedPassword = Utils.DecryptString(savedPass, SECURITY_STRING);

                        // Display the password placeholder if the password could be decrypted
                        Password = PASSWORD_PLACEHOLDER;
                    }
                    catch
                    {
                        Utils.ShowError(MultiLang.ml.ml_string(554, "Error while decrypting saved password."));
                    }
                }
            }

            // Autologon
            if (SaveUsername && SavePassword)
            {
                // Restored only when both save options are on. Setting them above fires
                // UpdateAutoLogonCheckEdit, which otherwise disables and unchecks this box.
                checkEditAutoLogon.Checked = Settings.GetValue("AutoLogon", false);
            }

            // Language
            Language = Settings.GetValue("Language", CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
        }

        /// <summary>
        /// Save the settings to the registry.
        /// </summary>
        private void SaveSettings()
        {
            // Called only from Authenticated, so these values are stored only after a successful
            // logon.
            Settings.SetValue("ApplianceUrl", ApplianceUrl);

            // When saving is off, empty strings overwrite any stored username and realm.
            if (SaveUsername)
            {
                Settings.SetValue("Username", Username);
                Settings.SetValue("Realm", Realm);
            }
            else
            {
                Settings.SetValue("Username", "");
                Settings.SetValue("Realm", "");
            }

            Settings.SetValue("SaveUsername", SaveUsername);


            if (SavePassword)
            {
                // If the box still shows the placeholder, Password returns the decrypted saved
                // value, which is encrypted again here.
                string encryptedPassword = Utils.EncryptString(Password, SECURITY_STRING);
                Settings.SetValue("Password", encryptedPassword);
            }
            else
            {
                Settings.SetValue("Password", "");
            }

            Settings.SetValue("SavePassword", SavePassword);

            // Autologon
            Settings.SetValue("AutoLogon", checkEditAutoLogon.Checked);

            // Language
            Settings.SetValue("Language", Language);


            // URLs are stored lowercased. New ones go to the front and the list is cut to five
            // entries, so with five stored a sixth drops the oldest. A URL already present keeps
            // its place, and nothing is written.
            if (!applianceHistory.Contains(ApplianceUrl.ToLower()))
            {
                applianceHistory.Insert(0, ApplianceUrl.ToLower());

                // Keep it 5 items long
                while (applianceHistory.Count > 5)
                {
                    applianceHistory.RemoveAt(applianceHistory.Count - 1);
                }

                Settings.SetValue("ApplianceHistory", String.Join(",", applianceHistory));
            }
        }

        #endregion

        #region Form events

        private void cbUrl_Leave(object sender, EventArgs e)
        {
            UpdateRealms();
        }

        #endregion

        #region Getter and setter

        /// <summary>
        /// Returns a new array of item texts. Changing it does not change the combo.
        /// </summary>
        private string[] GetRealms()
        {
            List<string> realms = new List<string>();
            foreach (var item in cbRealm.Properties.Items)
            {
                realms.Add(item.ToString());
            }

            return realms.ToArray();
        }

        private void SetRealms(string[] realmNames)
        {
            // An empty array leaves the list empty and the selection unchanged.
            cbRealm.Properties.Items.Clear();
            if (realmNames.Length > 0)
            {
                cbRealm.Properties.Items.AddRange(realmNames);

                // With items "local" and "ldap", a lastRealm of "ldap" selects index 1, and an
                // unknown realm selects index 0.
                int index = cbRealm.Properties.Items.IndexOf(lastRealm);
                if (index >= 0)
                {
                    cbRealm.SelectedIndex = index;
                }
                else
                {
                    cbRealm.SelectedIndex = 0;
                }
            }
        }

        private string GetLanguage()
        {
            // Index 0, -1 (no selection) and any other value all fall back to "en". The cases
            // match the order of the list in SetLanguage.
            switch (cbLanguage.SelectedIndex)
            {
                case 1:
                    return "de";
                case 2:
                    return "hu";
                default:
                    return "en";
            }
        }

        private void SetLanguage(string languageCode)
        {
            var supportedLanguages = new List<string>() { "en", "de", "hu" };
            // An unsupported code gives -1, which GetLanguage reads as English.
            int index = supportedLanguages.IndexOf(languageCode);

            // If the language has changed, the corresponding event will be triggered. The language update will be
            // called there. If not, we must call ChangeLanguage() here.
            if (cbLanguage.SelectedIndex != index)
            {
                cbLanguage.SelectedIndex = index;
            }
            else
            {
                ChangeLanguage();
            }
        }

        private string BuildApplianceUrl()
        {
            if (ApplianceUrl.ToLower().StartsWith("http"))
            {
                return ApplianceUrl;
            }

            return "https://" + ApplianceUrl;
        }

        #endregion

        #region Update

        /// <summary>
        /// Fetches realm names from the appliance if it's value is different to the last value.
        ///
        /// This method is running in another thread, because a network operation could take longer.
        /// </summary>
        public void UpdateRealms()
        {
            // Don't update realms if the URL is the same as last time or if the url is empty is specified.
            if (realmsUrl.Equals(ApplianceUrl) || string.IsNullOrWhiteSpace(ApplianceUrl))
            {
                return;
            }

            // The logon button and realm combo stay disabled until RealmsUpdated runs.
            btnLogon.Enabled = false;
            cbRealm.Enabled = false;

            // The realm is saved before the combo text is replaced with the loading message, so
            // SetRealms can reselect it.
            cbRealm.Properties.Items.Clear();
            lastRealm = cbRealm.Text;
            cbRealm.Text = MultiLang.ml.ml_string(115, "Loading ...");
            ClientController.Instance.Client.ApplianceUrl = BuildApplianceUrl();
            // The callback hands the names to RealmsUpdated through Invoke, because that method
            // changes controls.
            ClientController.Instance.Client.LogonServiceAsync.GetRealmNames(
                delegate(string[] realmNames) { Invoke(new Action<string[]>(RealmsUpdated), new object[] { realmNames }); });
        }

        private void RealmsUpdated(string[] realmNames)
        {
            SetRealms(realmNames);
            cbRealm.Enabled = true;
            // Recording the URL only after the fetch completes means leaving the field with the
            // same address does not start a second fetch.
            realmsUrl = ApplianceUrl;
            ValidateForm();

            if (tryAutoLogon)
            {
                // Cleared before Authenticate so that later realm fetches do not log on again.
                tryAutoLogon = false;
                Authenticate();
            }
        }

        /// <summary>
        /// Validates the form and enables or disables the logon button.
        /// </summary>
        private void ValidateForm()
        {
            // Validate checks every rule set on the provider: address, username, password and
            // realm must not be blank.
            btnLogon.Enabled = dxValidationProvider.Validate();
        }

        #endregion

        #region Layout/styling

        // Center the control whenever the size of the form changes.
        private void mainPanelControl_ClientSizeChanged(object sender, EventArgs e)
        {
            CenterLogonPanel();
        }

        private void CenterLogonPanel()
        {
            // Center horizontally
            logonControlLayout.Left = (Width - logonControlLayout.Width) / 2;

            // But only 1/4 down
            logonControlLayout.Top = (Height - logonControlLayout.Height) / 4;
        }

        #endregion

        #region Logon

        private void btnLogon_Click(object sender, EventArgs e)
        {
            Authenticate();
        }

        #endregion

        #region Multilang

        protected void ml_UpdateControls()
        {
            // ComponentResourceManager reads resources for the current UI culture, which
            // ChangeLanguage sets before broadcasting.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LogonView));
            resources.ApplyResources(btnLogon, "btnLogon");
            resources.ApplyResources(checkEditSavePassword, "checkEditSavePassword");
            resources.ApplyResources(checkEditSaveUsername, "checkEditSaveUsername");
            resources.ApplyResources(checkEditAutoLogon, "checkEditAutoLogon");
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            resources.ApplyResources(simpleButton1, "simpleButton1");
        }

        private void TranslateLanguageCombo()
        {
            // Indexes 0 to 2 match the three designer items and the order used by GetLanguage.
            cbLanguage.Properties.Items[0] = MultiLang.ml.ml_string(106, "English");
            cbLanguage.Properties.Items[1] = MultiLang.ml.ml_string(107, "German");
            cbLanguage.Properties.Items[2] = "Hungarian";
        }

        public void LogonView_Disposed(object sender, EventArgs e)
        {
            MlRuntime.MlRuntime.LanguageChanged -= ml_UpdateControls;
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Workaround because DevExpress' ButtonEdit does not support text representations for items
            int idx = cbLanguage.SelectedIndex;
            ChangeLanguage();

            if (idx >= 0)
            {
                cbLanguage.Text = cbLanguage.Properties.Items[idx].ToString();
            }
        }

        private void ChangeLanguage()
        {
            System.Globalization.CultureInfo newC = CultureInfo.GetCultureInfo(GetLanguage());
            // Only the UI culture of the calling thread changes; the culture used for formatting
            // stays as it was.
            System.Threading.Thread.CurrentThread.CurrentUICulture = newC;

            // The broadcast reaches ml_UpdateControls, among other handlers, which reloads the
            // captions.
            MlRuntime.MlRuntime.BroadcastLanguageChanged();

            InitValidation();
            // Translated captions can change the layout's size, so it is centered again.
            CenterLogonPanel();
        }

        #endregion

        private void Authenticate()
        {
            UseWaitCursor = true;
            // The button stays disabled until the callback validates the form again or the session
            // starts.
            btnLogon.Enabled = false;

            ClientController.Instance.Authenticate(BuildApplianceUrl(), Username, Password, Realm,
                delegate(object sender, AuthenticatedEventArgs ea)
                {
                    UseWaitCursor = false;
                    // On failure, the error is shown and the form is validated again, which
                    // re-enables the button.
                    if (ea.Authenticated)
                    {
                        // Update the settings in the GUI thread.
                        Invoke(new Action(Authenticated));
                    }
                    else
                    {
                        Utils.ShowError(MultiLang.ml.ml_string(114, "Authentication failed."));
                        Invoke(new Action(ValidateForm));
                    }
                });
        }

        private void Authenticated()
        {
            UseWaitCursor = true;
            // Settings are saved before the session starts, so they persist even if session setup
            // fails.
            SaveSettings();
            ClientController.Instance.Client.Session.Initialize(delegate(object sender, EventArgs e)
            {
                Invoke(new Action(OnSessionInitialized));
                UseWaitCursor = false;
            });

            // Starts right after session initialization is requested, without waiting for its
            // callback.
            Brand.LoadResources(BuildApplianceUrl());
        }

        private void OnSessionInitialized()
        {
            if (SessionInitialized != null)
            {
                SessionInitialized(this, new EventArgs());
            }
        }

        #region Validation

        private void cbUrl_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void edtUsername_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void edtPassword_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
        }

        #endregion

        #region Enter emulation

        private void KeyDownHandler(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. It triggers the logon button from any field, and Handled
            // stops the key from reaching the control.
            if (e.KeyValue == 13)
            {
                btnLogon.PerformClick();
                e.Handled = true;
            }
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the block ends. The client is set up again only if the
            // dialog closes with OK.
            using (ConnectionSettingsForm connectionSettings = new ConnectionSettingsForm())
            {
                if (connectionSettings.ShowDialog() == DialogResult.OK)
                {
                    InitializeConnectionSettings();
                    cbUrl.Focus();
                }
            }
        }

        private void checkEditSaveUsername_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAutoLogonCheckEdit();
        }

        private void checkEditSavePassword_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAutoLogonCheckEdit();
        }

        private void UpdateAutoLogonCheckEdit()
        {
            // Auto logon needs both a saved username and a saved password. Clearing it here means
            // AutoLogon is stored as false.
            checkEditAutoLogon.Enabled = checkEditSaveUsername.Checked && checkEditSavePassword.Checked;
            if (!checkEditAutoLogon.Enabled)
            {
                checkEditAutoLogon.Checked = false;
            }
        }
    }
}
