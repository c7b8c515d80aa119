/*
 * Runs the sign-in dialog for an appliance. When shown, it loads saved settings, asks for a
 * connection if no hostname is known, checks whether the proxy needs credentials, and fills the
 * realm list from App.Instance.Client. OK authenticates through that same client and initializes
 * the session. Only after success does it publish the hostname to App and write the settings back.
 * The client can be swapped by the connection dialog, so realm loading and authentication use
 * whichever client is current at that moment.
 */
namespace CalroRia {

    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraSplashScreen;
    using Solterix.Appliance.Api;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class ApplianceAuthenticationForm : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Holds the overlay shown while a call is running; null means no overlay is up, which lets
        /// SetBusy keep at most one open.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayFormHandle = null;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplianceAuthenticationForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.edtPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.edtUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.authenticationPanel = new DevExpress.XtraEditors.PanelControl();
            this.authenticationGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkBoxSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.cbRealms = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.linkApplianceHostname = new System.Windows.Forms.LinkLabel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.logoImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationPanel)).BeginInit();
            this.authenticationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationGroupControl)).BeginInit();
            this.authenticationGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRealms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonPanel.Controls.Add(this.btnCancel);
            this.buttonPanel.Controls.Add(this.btnOK);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 324);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(512, 38);
            this.buttonPanel.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(396, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "I18N_CANCEL";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(282, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "I18N_OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // edtPassword
            // 
            this.edtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPassword.Location = new System.Drawing.Point(120, 87);
            this.edtPassword.Name = "edtPassword";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.edtPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPassword.Properties.UseSystemPasswordChar = true;
            this.edtPassword.Size = new System.Drawing.Size(358, 22);
            this.edtPassword.TabIndex = 1;
            this.edtPassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EdtProxyPassword_ButtonClick);
            // 
            // edtUsername
            // 
            this.edtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtUsername.Location = new System.Drawing.Point(120, 58);
            this.edtUsername.Name = "edtUsername";
            this.edtUsername.Size = new System.Drawing.Size(358, 20);
            this.edtUsername.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(86, 13);
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Text = "I18N_PASSWORD";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(83, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "I18N_USERNAME";
            // 
            // authenticationPanel
            // 
            this.authenticationPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.authenticationPanel.Controls.Add(this.authenticationGroupControl);
            this.authenticationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authenticationPanel.Location = new System.Drawing.Point(0, 125);
            this.authenticationPanel.Name = "authenticationPanel";
            this.authenticationPanel.Padding = new System.Windows.Forms.Padding(10);
            this.authenticationPanel.Size = new System.Drawing.Size(512, 199);
            this.authenticationPanel.TabIndex = 1;
            this.authenticationPanel.VisibleChanged += new System.EventHandler(this.AuthenticationPanel_VisibleChanged);
            // 
            // authenticationGroupControl
            // 
            this.authenticationGroupControl.Controls.Add(this.checkBoxSavePassword);
            this.authenticationGroupControl.Controls.Add(this.cbRealms);
            this.authenticationGroupControl.Controls.Add(this.labelControl3);
            this.authenticationGroupControl.Controls.Add(this.labelControl9);
            this.authenticationGroupControl.Controls.Add(this.linkApplianceHostname);
            this.authenticationGroupControl.Controls.Add(this.edtPassword);
            this.authenticationGroupControl.Controls.Add(this.labelControl2);
            this.authenticationGroupControl.Controls.Add(this.labelControl8);
            this.authenticationGroupControl.Controls.Add(this.edtUsername);
            this.authenticationGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authenticationGroupControl.Location = new System.Drawing.Point(10, 10);
            this.authenticationGroupControl.Name = "authenticationGroupControl";
            this.authenticationGroupControl.Size = new System.Drawing.Size(492, 179);
            this.authenticationGroupControl.TabIndex = 0;
            this.authenticationGroupControl.Text = "I18N_AUTHENTICATION";
            // 
            // checkBoxSavePassword
            // 
            this.checkBoxSavePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSavePassword.Location = new System.Drawing.Point(120, 144);
            this.checkBoxSavePassword.Name = "checkBoxSavePassword";
            this.checkBoxSavePassword.Properties.Caption = "I18N_SAVE_PASSWORD";
            this.checkBoxSavePassword.Size = new System.Drawing.Size(358, 19);
            this.checkBoxSavePassword.TabIndex = 3;
            // 
            // cbRealms
            // 
            this.cbRealms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRealms.Location = new System.Drawing.Point(120, 118);
            this.cbRealms.Name = "cbRealms";
            this.cbRealms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRealms.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbRealms.Size = new System.Drawing.Size(358, 20);
            this.cbRealms.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "I18N_APPLIANCE";
            // 
            // linkApplianceHostname
            // 
            this.linkApplianceHostname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkApplianceHostname.Location = new System.Drawing.Point(117, 32);
            this.linkApplianceHostname.Name = "linkApplianceHostname";
            this.linkApplianceHostname.Size = new System.Drawing.Size(361, 13);
            this.linkApplianceHostname.TabIndex = 4;
            this.linkApplianceHostname.TabStop = true;
            this.linkApplianceHostname.Text = "set the appliance hostname here";
            this.linkApplianceHostname.Click += new System.EventHandler(this.LinkApplianceUrl_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "I18N_REALM";
            // 
            // logoImage
            // 
            this.logoImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.logoImage.EditValue = global::CalroRia.Properties.Resources.logo_transparent_250x104;
            this.logoImage.Location = new System.Drawing.Point(0, 0);
            this.logoImage.Name = "logoImage";
            this.logoImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.logoImage.Size = new System.Drawing.Size(512, 125);
            this.logoImage.TabIndex = 0;
            // 
            // ApplianceAuthenticationForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(512, 362);
            this.Controls.Add(this.authenticationPanel);
            this.Controls.Add(this.logoImage);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplianceAuthenticationForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "I18N_APPLIANCE_AUTH_TITLE";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AuthenticationForm_Load);
            this.Shown += new System.EventHandler(this.AuthenticationForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationPanel)).EndInit();
            this.authenticationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.authenticationGroupControl)).EndInit();
            this.authenticationGroupControl.ResumeLayout(false);
            this.authenticationGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSavePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRealms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ButtonEdit edtPassword;
        private DevExpress.XtraEditors.TextEdit edtUsername;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl authenticationPanel;
        private DevExpress.XtraEditors.PictureEdit logoImage;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbRealms;
        private LinkLabel linkApplianceHostname;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkBoxSavePassword;
        private DevExpress.XtraEditors.GroupControl authenticationGroupControl;

        /// <summary>
        /// I18n.Localize must run after InitializeComponent so that the controls carrying I18N_
        /// placeholder captions already exist.
        /// </summary>
        public ApplianceAuthenticationForm() {
            this.InitializeComponent();
            I18n.Localize(this);
        }

        public string ApplianceUrl {
            get {
                if  (string.IsNullOrEmpty(ApplianceHostname)) {
                    return null;
                }

                return "https://" + ApplianceHostname;
            }
        }

        /// <summary>
        /// The hostname is held only as the link label's text, with no separate field. The setter
        /// calls Trim, so assigning null throws.
        /// </summary>
        public string ApplianceHostname {
            get {
                return linkApplianceHostname.Text.Trim();
            }
            set {
                linkApplianceHostname.Text = value.Trim();
            }
        }

        /// <summary>
        /// Both directions trim, so a username like " alice " is stored and returned as "alice";
        /// assigning null throws.
        /// </summary>
        public string Username {
            get {
                return edtUsername.Text.Trim();
            }
            set {
                edtUsername.Text = value.Trim();
            }
        }

        /// <summary>
        /// Trimming applies to the password too, so leading and trailing spaces are never sent to
        /// AuthenticateAsync or saved.
        /// </summary>
        public string Password {
            get {
                return edtPassword.Text.Trim();
            }
            set {
                edtPassword.Text = value.Trim();
            }
        }

        /// <summary>
        /// Picks the list entry matching the trimmed value and falls back to the first entry. With
        /// items ["local","corp"], " corp " selects index 1 and "other" selects index 0.
        /// </summary>
        public string Realm {
            get {
                return cbRealms.Text.Trim();
            }
            set {
                var index = cbRealms.Properties.Items.IndexOf(value.Trim());

                if (index >= 0) {
                    cbRealms.SelectedIndex = index;
                }
                else {
                    cbRealms.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Load fires before Shown. LoadSettings, called from Shown, later sets Username again from
        /// the stored value.
        /// </summary>
        private void AuthenticationForm_Load(object sender, EventArgs e) {
            logoImage.Image = Properties.Resources.logo_transparent_250x104;

            if (App.Instance.Client != null && !string.IsNullOrEmpty(App.Instance.Client.Username)) {
                this.Username = App.Instance.Client.Username;
            }
        }

        /// <summary>
        /// Async void handler. An exception from CheckProxy, such as a declined proxy dialog, is
        /// swallowed and skips the realm load. If the connection dialog still leaves no hostname,
        /// the link shows the SetupConnection text and nothing is loaded.
        /// </summary>
        private async void AuthenticationForm_Shown(object sender, EventArgs e) {
            LoadSettings();

            if (string.IsNullOrEmpty(ApplianceHostname)) {
                ShowConnectionDialog();

                if (string.IsNullOrEmpty(ApplianceHostname)) {
                    ApplianceHostname = I18n.GetText("SetupConnection");
                    return;
                }
            }

            try {
                await CheckProxy(ApplianceUrl);
                await UpdateRealms();
            }
            catch { }
        }

        /// <summary>
        /// A stored password that fails to decrypt leaves the field empty instead of aborting.
        /// Realm is not restored here because SetRealms reads it once the list exists.
        /// </summary>
        private void LoadSettings() {
            this.ApplianceHostname = Settings.GetApplianceHostname();
            this.Username = Settings.GetValue("Username", "");

            string encryptedPassword = Settings.GetValue("Password", "");
            if (!string.IsNullOrEmpty(encryptedPassword)) {
                try {
                    this.Password = Utils.DecryptString(encryptedPassword);
                }
                catch {
                    this.Password = "";
                }
            }

            checkBoxSavePassword.Checked = Settings.GetValue("SavePassword", false);
        }

        /// <summary>
        /// The password is written encrypted only when the checkbox is ticked; otherwise the stored
        /// value is overwritten with "" so an earlier saved password is removed.
        /// </summary>
        private void SaveSettings() {
            Settings.SetValue("ApplianceHostname", ApplianceHostname);
            Settings.SetValue("Username", this.Username);
            Settings.SetValue("Realm", this.Realm);
            Settings.SetValue("SavePassword", checkBoxSavePassword.Checked);

            if (checkBoxSavePassword.Checked) {
                string encryptedPw = Utils.EncryptString(this.Password);

                Settings.SetValue("Password", encryptedPw);
            }
            else {
                Settings.SetValue("Password", "");
            }
        }
        /// <summary>
        /// Idempotent in both directions: a second SetBusy(true) reuses the open overlay, and
        /// SetBusy(false) with none open does nothing.
        /// </summary>
        private void SetBusy(bool busy) {
            if (busy) {
                if (_overlayFormHandle == null) {
                    _overlayFormHandle = SplashScreenManager.ShowOverlayForm(this);
                }
            }
            else {
                if (_overlayFormHandle != null) {
                    SplashScreenManager.CloseOverlayForm(_overlayFormHandle);
                    _overlayFormHandle = null;
                }
            }
        }

        /// <summary>
        /// The dialog closes with OK only on success; a failure leaves it open after showing the
        /// error.
        /// </summary>
        private async void BtnOK_Click(object sender, EventArgs e) {
            if (await TryAuthentication()) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Hostname and settings are committed only after a successful login, so failed attempts
        /// change nothing persistent.
        /// </summary>
        private async Task<bool> TryAuthentication() {
            bool success = await Authenticate();

            if (success) {
                App.Instance.ApplianceHostname = this.ApplianceHostname;
                SaveSettings();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Toggles between masked and plain display of the password.
        /// </summary>
        private void EdtProxyPassword_ButtonClick(object sender, ButtonPressedEventArgs e) {
            edtPassword.Properties.UseSystemPasswordChar = !edtPassword.Properties.UseSystemPasswordChar;
        }

        private void ValidateForm() {
            // OK is enabled only when the trimmed password is non-empty.
            btnOK.Enabled = this.Password.Length > 0;

            SetFocus();
        }

        /// <summary>
        /// Reads the system proxy settings and probes the appliance URL. If the proxy demands
        /// credentials, any result other than OK from ProxyAuthenticationForm throws, which stops
        /// the caller's sequence.
        /// </summary>
        private async Task CheckProxy(string applianceUrl) {
            var proxySettings = HttpProxySettings.FromRegistry();
            
            var connectionResult = await ProxyManager.CheckConnection(applianceUrl, proxySettings);

            if (connectionResult == ConnectionStatus.ProxyAuthenticationRequired) {

                using (var pcForm = new ProxyAuthenticationForm(applianceUrl)) {
                    if (pcForm.ShowDialog(this) != DialogResult.OK) {
                        throw new Exception("Proxy authentication required.");
                    }
                }
            }
        }

        /// <summary>
        /// Errors are reported, not rethrown. The loop walks InnerException down to the deepest
        /// exception so its message is shown, and the message box is marshalled to the UI thread
        /// through Invoke.
        /// </summary>
        private async Task<bool> Authenticate() {
            this.SetBusy(true);

            try {
                await App.Instance.Client.AuthenticateAsync(this.Username, this.Realm, this.Password);
                await App.Instance.InitializeSession();
                this.SetBusy(false);
                return true;
            }
            catch (Exception ex) {
                this.SetBusy(false);

                Exception e = ex;
                while (e.InnerException != null) {
                    e = e.InnerException;
                }

                this.Invoke(new Action(() => {
                    AlvarioMessageBox.ShowError($"Authentication error: {e.Message}", this);
                }));
                return false;
            }
        }

        /// <summary>
        /// A WebServiceException is shown with its own message, while other exceptions are first
        /// reduced to their innermost one. In every path the overlay is closed before the message
        /// box appears.
        /// </summary>
        private async Task UpdateRealms() {
            this.SetBusy(true);

            try {
                await LoadRealms();

                this.SetBusy(false);
            }
            catch (ServiceStack.WebServiceException ex) {
                this.SetBusy(false);

                AlvarioMessageBox.ShowError($"Unable to connect the SOLTERIX Appliance.\r\n{ex.Message}", this);
            }
            catch (Exception e) {
                e = Utils.GetMostInnerException(e);
                this.SetBusy(false);

                AlvarioMessageBox.ShowError($"Unable to get realms from SOLTERIX Appliance.\r\n{e.Message}", this);
            }
        }

        /// <summary>
        /// Uses a 10-second timeout with no retries so a bad hostname fails fast. The finally block
        /// restores the client's original values even when the call throws.
        /// </summary>
        private async Task LoadRealms() {
            var origTimeout = App.Instance.Client.Timeout;
            var origRetryCount = App.Instance.Client.RetryCount;

            App.Instance.Client.Timeout = TimeSpan.FromSeconds(10);
            App.Instance.Client.RetryCount = 0;

            try {
                List<string> realmNames = await App.Instance.Client.GetRealmNamesAsync();

                this.SetRealms(realmNames);
            }
            finally {
                App.Instance.Client.Timeout = origTimeout;
                App.Instance.Client.RetryCount = origRetryCount;
            }
        }

        /// <summary>
        /// The list is cleared first. An empty result leaves it empty and selects nothing, and the
        /// stored realm defaults to "local". Item changes run through Invoke because this can be
        /// reached after an await.
        /// </summary>
        private void SetRealms(List<string> realmNames) {                        
            var lastRealm = Settings.GetValue("Realm", "local");

            this.Invoke(new Action(() => {
                cbRealms.Properties.Items.Clear();

                if (realmNames.Count > 0) {
                    cbRealms.Properties.Items.AddRange(realmNames);
                    this.Realm = lastRealm;
                }
            }));
        }

        /// <summary>
        /// Realms are reloaded against whatever client and hostname the connection dialog left.
        /// </summary>
        private async void LinkApplianceUrl_Click(object sender, EventArgs e) {
            ShowConnectionDialog();
            await UpdateRealms();
        }

        /// <summary>
        /// Client and hostname are replaced only when the dialog returns OK; cancelling keeps both
        /// as they were.
        /// </summary>
        private void ShowConnectionDialog() {
            using (var applianceConnectionForm = new ApplianceConnectionForm()) {
                if (applianceConnectionForm.ShowDialog() == DialogResult.OK) {
                    App.Instance.Client = applianceConnectionForm.Client;

                    ApplianceHostname = applianceConnectionForm.ApplianceHostname;
                }
            }
        }

        /// <summary>
        /// Hiding the panel is ignored. On show, the link is set to the full URL and focus moves to
        /// the first field still to fill.
        /// </summary>
        private void AuthenticationPanel_VisibleChanged(object sender, EventArgs e) {
            if (!authenticationPanel.Visible)
                return;

            linkApplianceHostname.Text = this.ApplianceUrl;

            SetFocus();
        }

        /// <summary>
        /// Focus goes to the first empty field, username before password, and to OK when both are
        /// filled.
        /// </summary>
        private void SetFocus() {
            if (string.IsNullOrEmpty(this.Username)) {
                edtUsername.Focus();
            }
            else {
                if (string.IsNullOrEmpty(this.Password)) {
                    edtPassword.Focus();
                }
                else {
                    btnOK.Focus();
                }
            }
        }
    }
}
