using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solterix.Appliance.Api;

namespace CalroRia
{
    /// <summary>
    /// Asks for the appliance's host name and checks that the appliance answers there (with the
    /// stored proxy settings, asking for proxy credentials when the proxy wants them). On OK,
    /// Client is a client for that appliance.
    /// </summary>
    public class ApplianceConnectionForm : XtraForm
    {
        private readonly TextEdit edtHostname;
        private readonly SimpleButton btnOK;
        private readonly SimpleButton btnCancel;
        private readonly LabelControl labelStatus;

        public string ApplianceHostname
        {
            get { return edtHostname.Text.Trim(); }
            set { edtHostname.Text = (value ?? "").Trim(); }
        }

        public ApplianceClient Client { get; private set; }

        public ApplianceConnectionForm()
        {
            Text = "SOLTERIX Appliance";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 130);

            LabelControl label = new LabelControl();
            label.Text = "Appliance host name:";
            label.SetBounds(12, 15, 356, 18);
            Controls.Add(label);

            edtHostname = new TextEdit();
            edtHostname.Name = "edtHostname";
            edtHostname.SetBounds(12, 36, 356, 22);
            edtHostname.TextChanged += (s, e) => btnOK.Enabled = ApplianceHostname.Length > 0;
            Controls.Add(edtHostname);

            labelStatus = new LabelControl();
            labelStatus.AutoSizeMode = LabelAutoSizeMode.None;
            labelStatus.SetBounds(12, 62, 356, 30);
            Controls.Add(labelStatus);

            btnOK = new SimpleButton();
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Enabled = false;
            btnOK.SetBounds(212, 96, 75, 25);
            btnOK.Click += BtnOK_Click;
            Controls.Add(btnOK);

            btnCancel = new SimpleButton();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(293, 96, 75, 25);
            Controls.Add(btnCancel);

            AcceptButton = btnOK;
            CancelButton = btnCancel;

            ApplianceHostname = Settings.GetApplianceHostname();
        }

        private async void BtnOK_Click(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            UseWaitCursor = true;
            labelStatus.Text = "Connecting ...";
            try
            {
                if (await Connect())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            finally
            {
                UseWaitCursor = false;
                btnOK.Enabled = ApplianceHostname.Length > 0;
            }
        }

        private async Task<bool> Connect()
        {
            string hostname = ApplianceHostname;
            // A host name typed with its scheme is taken without it.
            int schemeEnd = hostname.IndexOf("://", StringComparison.Ordinal);
            if (schemeEnd >= 0)
            {
                hostname = hostname.Substring(schemeEnd + 3).TrimEnd('/');
                ApplianceHostname = hostname;
            }
            string applianceUrl = $"https://{hostname}";

            ConnectionStatus status = await ProxyManager.CheckConnection(applianceUrl, HttpProxySettings.FromRegistry());
            if (status == ConnectionStatus.ProxyAuthenticationRequired)
            {
                using (ProxyAuthenticationForm proxyForm = new ProxyAuthenticationForm(applianceUrl))
                {
                    if (proxyForm.ShowDialog(this) == DialogResult.OK)
                    {
                        status = ConnectionStatus.Connected;
                    }
                }
            }

            if (status != ConnectionStatus.Connected)
            {
                labelStatus.Text = ProxyManager.LastErrorMessage;
                return false;
            }

            labelStatus.Text = "";
            Settings.SetValue("ApplianceHostname", hostname);
            Client = ApplianceClientFactory.CreateClient(applianceUrl);
            return true;
        }
    }
}
