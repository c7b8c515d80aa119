using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CalroRia.Common
{
    /// <summary>
    /// The connection settings of the logon view: the HTTP channel (ChannelType setting: 0 the
    /// plain channel, 1 the channel that uses the system's internet settings) and a proxy with
    /// its credentials. OK stores them.
    /// </summary>
    public class ConnectionSettingsForm : XtraForm
    {
        private readonly ComboBoxEdit cbChannelType;
        private readonly CheckEdit checkEditUseProxy;
        private readonly TextEdit edtProxyHost;
        private readonly SpinEdit edtProxyPort;
        private readonly TextEdit edtProxyUsername;
        private readonly TextEdit edtProxyPassword;
        private readonly SimpleButton btnOK;
        private readonly SimpleButton btnCancel;

        public ConnectionSettingsForm()
        {
            Text = "Connection settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 250);

            AddLabel("Connection:", 15);
            cbChannelType = new ComboBoxEdit();
            cbChannelType.Name = "cbChannelType";
            cbChannelType.Properties.Items.Add("Direct");
            cbChannelType.Properties.Items.Add("System internet settings");
            cbChannelType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbChannelType.SetBounds(120, 12, 228, 22);
            Controls.Add(cbChannelType);

            checkEditUseProxy = new CheckEdit();
            checkEditUseProxy.Name = "checkEditUseProxy";
            checkEditUseProxy.Text = "Use a proxy server";
            checkEditUseProxy.SetBounds(12, 44, 336, 20);
            checkEditUseProxy.CheckedChanged += (s, e) => UpdateProxyFields();
            Controls.Add(checkEditUseProxy);

            AddLabel("Proxy host:", 75);
            edtProxyHost = AddTextEdit("edtProxyHost", 72);

            AddLabel("Proxy port:", 105);
            edtProxyPort = new SpinEdit();
            edtProxyPort.Name = "edtProxyPort";
            edtProxyPort.Minimum = 1;
            edtProxyPort.Maximum = 65535;
            edtProxyPort.SetBounds(120, 102, 90, 22);
            Controls.Add(edtProxyPort);

            AddLabel("Username:", 135);
            edtProxyUsername = AddTextEdit("edtProxyUsername", 132);

            AddLabel("Password:", 165);
            edtProxyPassword = AddTextEdit("edtProxyPassword", 162);
            edtProxyPassword.Properties.UseSystemPasswordChar = true;

            btnOK = new SimpleButton();
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.SetBounds(192, 212, 75, 25);
            btnOK.Click += BtnOK_Click;
            Controls.Add(btnOK);

            btnCancel = new SimpleButton();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(273, 212, 75, 25);
            Controls.Add(btnCancel);

            AcceptButton = btnOK;
            CancelButton = btnCancel;

            LoadSettings();
        }

        private void AddLabel(string text, int top)
        {
            LabelControl label = new LabelControl();
            label.Text = text;
            label.SetBounds(12, top, 105, 18);
            Controls.Add(label);
        }

        private TextEdit AddTextEdit(string name, int top)
        {
            TextEdit edit = new TextEdit();
            edit.Name = name;
            edit.SetBounds(120, top, 228, 22);
            Controls.Add(edit);
            return edit;
        }

        private void LoadSettings()
        {
            int channelType = Settings.GetValue("ChannelType", 0);
            cbChannelType.SelectedIndex = channelType == 0 ? 0 : 1;

            ProxySettings proxySettings = new ProxySettings();
            proxySettings.Load();
            checkEditUseProxy.Checked = proxySettings.UseProxy;
            edtProxyHost.Text = proxySettings.ProxyHost;
            edtProxyPort.Value = Math.Max(edtProxyPort.Minimum, Math.Min(edtProxyPort.Maximum, proxySettings.ProxyPort));
            edtProxyUsername.Text = proxySettings.ProxyUsername;
            edtProxyPassword.Text = proxySettings.ProxyPassword;
            UpdateProxyFields();
        }

        private void UpdateProxyFields()
        {
            bool useProxy = checkEditUseProxy.Checked;
            edtProxyHost.Enabled = useProxy;
            edtProxyPort.Enabled = useProxy;
            edtProxyUsername.Enabled = useProxy;
            edtProxyPassword.Enabled = useProxy;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (checkEditUseProxy.Checked && string.IsNullOrWhiteSpace(edtProxyHost.Text))
            {
                Utils.ShowError("The proxy host must not be empty.");
                edtProxyHost.Focus();
                return;
            }

            Settings.SetValue("ChannelType", cbChannelType.SelectedIndex == 1 ? 1 : 0);

            ProxySettings proxySettings = new ProxySettings();
            proxySettings.UseProxy = checkEditUseProxy.Checked;
            proxySettings.ProxyHost = edtProxyHost.Text.Trim();
            proxySettings.ProxyPort = (int)edtProxyPort.Value;
            proxySettings.ProxyUsername = edtProxyUsername.Text.Trim();
            proxySettings.ProxyPassword = edtProxyPassword.Text;
            proxySettings.Save();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
