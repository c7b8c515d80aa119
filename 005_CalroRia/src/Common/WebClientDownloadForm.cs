using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace CalroRia.Common
{
    /// <summary>
    /// Downloads a URL (a mail, an attachment the appliance prepared) to a file while showing the
    /// progress. The callback runs on the UI thread once the file is complete; a failed or
    /// cancelled download deletes the partial file and does not call it.
    /// </summary>
    public class WebClientDownloadForm : XtraForm
    {
        private readonly string url;
        private readonly string filename;
        private readonly EventHandler callback;
        private WebClient webClient;

        private LabelControl labelControlFile;
        private LabelControl labelControlProgress;
        private ProgressBarControl progressBarControl;
        private SimpleButton simpleButtonCancel;

        private WebClientDownloadForm(string url, string filename, EventHandler callback)
        {
            this.url = url;
            this.filename = filename;
            this.callback = callback;
            InitializeComponent();
            labelControlFile.Text = Path.GetFileName(filename);
        }

        /// <summary>
        /// Starts the download and shows its progress window; returns at once.
        /// </summary>
        public static void DownloadFile(string url, string filename, EventHandler callback)
        {
            WebClientDownloadForm form = new WebClientDownloadForm(url, filename, callback);
            form.Show();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            webClient = new WebClient();
            webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
            try
            {
                webClient.DownloadFileAsync(new Uri(url), filename);
            }
            catch (Exception ex)
            {
                Finish(ex, false);
            }
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, DownloadProgressChangedEventArgs>(webClient_DownloadProgressChanged), sender, e);
                return;
            }

            progressBarControl.Position = e.TotalBytesToReceive > 0 ? e.ProgressPercentage : 0;
            labelControlProgress.Text = e.TotalBytesToReceive > 0
                ? String.Format("{0} / {1}", Utils.FormatBytes(e.BytesReceived), Utils.FormatBytes(e.TotalBytesToReceive))
                : Utils.FormatBytes(e.BytesReceived);
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, AsyncCompletedEventArgs>(webClient_DownloadFileCompleted), sender, e);
                return;
            }

            Finish(e.Error, e.Cancelled);
        }

        private void Finish(Exception error, bool cancelled)
        {
            if (webClient != null)
            {
                webClient.Dispose();
                webClient = null;
            }

            if (error != null || cancelled)
            {
                try
                {
                    if (File.Exists(filename)) File.Delete(filename);
                }
                catch (IOException)
                {
                }
            }

            Close();

            if (error != null)
            {
                Utils.ShowError(Utils.GetMostInnerException(error).Message);
            }
            else if (!cancelled && callback != null)
            {
                callback(this, EventArgs.Empty);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            if (webClient != null)
            {
                simpleButtonCancel.Enabled = false;
                webClient.CancelAsync();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (webClient != null)
            {
                webClient.CancelAsync();
            }
            base.OnFormClosed(e);
            Dispose();
        }

        private void InitializeComponent()
        {
            this.labelControlFile = new LabelControl();
            this.labelControlProgress = new LabelControl();
            this.progressBarControl = new ProgressBarControl();
            this.simpleButtonCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlFile
            // 
            this.labelControlFile.AutoSize = false;
            this.labelControlFile.AutoEllipsis = true;
            this.labelControlFile.Location = new Point(12, 12);
            this.labelControlFile.Name = "labelControlFile";
            this.labelControlFile.Size = new Size(336, 16);
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new Point(12, 34);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new Size(336, 18);
            // 
            // labelControlProgress
            // 
            this.labelControlProgress.Location = new Point(12, 60);
            this.labelControlProgress.Name = "labelControlProgress";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new Point(268, 58);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new Size(80, 24);
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
            // 
            // WebClientDownloadForm
            // 
            this.ClientSize = new Size(360, 92);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.labelControlProgress);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "WebClientDownloadForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Download";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
