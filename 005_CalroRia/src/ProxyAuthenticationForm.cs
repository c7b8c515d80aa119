/*
 * Dialog that asks for proxy credentials, tests them against the appliance URL, and saves them
 * only when the test succeeds. The URL constructor loads the stored proxy settings. Load shows
 * which proxy serves that URL and pre-fills the saved user name, and OK stays disabled until a
 * password is typed. BtnOK_Click runs CheckConnection with a copy of the settings that holds the
 * typed credentials, then writes them to the stored settings and closes with DialogResult.OK.
 */
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ServiceStack;
using Solterix.Appliance.Api;

namespace CalroRia
{
    public partial class ProxyAuthenticationForm : XtraForm
    {

        private HttpProxySettings _proxySettings;
        private string _applianceUrl;

        /// <summary>
        /// Both getters trim, so surrounding spaces are never tested or saved.
        /// </summary>
        public string Username
        {
            get => edtProxyUsername.Text.Trim();
            set => edtProxyUsername.Text = value.Trim();
        }


        public string Password
        {
            get => edtProxyPassword.Text.Trim();
            set => edtProxyPassword.Text = value.Trim();
        }

        public ProxyAuthenticationForm()
        {
            InitializeComponent();
            I18n.Localize(this);
            btnOK.Enabled = false;
        }



        public ProxyAuthenticationForm(string applianceUrl)
        {
            InitializeComponent();
            I18n.Localize(this);
            btnOK.Enabled = false;
            _applianceUrl = applianceUrl;
            _proxySettings = HttpProxySettings.FromRegistry();

        }

        

        private void ProxyAuthenticationForm_Load(object sender, System.EventArgs e)
        {
            // Puts the proxy URI that the configured proxy returns for the appliance URL into the
            // help text.
            var proxy = HttpMessageHandlerFactory.Proxy.GetProxy(new System.Uri(_applianceUrl));
            labelHelp.Text = string.Format(I18n.GetText("I18N_PROXY_AUTH_HELP"), proxy);

            if (!string.IsNullOrEmpty(_proxySettings.Username))
            {
                Username = _proxySettings.Username;
            }
        }

        private async void BtnOK_Click(object sender, System.EventArgs e)
        {
            if (await CheckConnection() == true)
            {
                _proxySettings.Username = Username;
                _proxySettings.Password = Password;
                _proxySettings.Save();


                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void EdtProxyPassword_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtProxyPassword.Properties.UseSystemPasswordChar = !edtProxyPassword.Properties.UseSystemPasswordChar;
        }

        private void EdtProxyPassword_EditValueChanged(object sender, System.EventArgs e)
        {
            // Checked after trimming, so a password made only of spaces keeps OK disabled.
            btnOK.Enabled = Password.Length > 0;
        }



        /// <summary>
        /// Shows an overlay during the check and closes it on both the normal path and the
        /// exception path. Connected returns true. NotConnected and ProxyAuthenticationRequired
        /// each show their own error and return false. Any other status, or an exception, falls
        /// through to a generic error.
        /// </summary>
        private async Task<bool> CheckConnection()
        {
            var overlayFormHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Testing on a copy leaves the stored settings unchanged when the credentials
                // fail.
                var tempProxy = new HttpProxySettings();
                tempProxy.PopulateWith(_proxySettings);
                tempProxy.Username = Username;
                tempProxy.Password = Password;

                var connectionStatus = await ProxyManager.CheckConnection(_applianceUrl, tempProxy);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayFormHandle);
                switch (connectionStatus)
                {
                    case ConnectionStatus.Connected:
                        return true;
                    case ConnectionStatus.NotConnected:
                        AlvarioMessageBox.ShowError(I18n.GetText("UnableToConncetREDDCRYPTService"), this);
                        return false;
                    case ConnectionStatus.ProxyAuthenticationRequired:
                        AlvarioMessageBox.ShowError(I18n.GetText("InvalidUsernameOrPassword"), this);
                        return false;
                    default:
                        break;
                }
            }
            catch
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayFormHandle);
            }
            
            AlvarioMessageBox.ShowError("Unknown error.", this);
            return false;
        }
    }
}
