using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Serilog;

namespace CalroRia.Forms
{
    /// <summary>
    /// A small modal window that shows while a start-up task runs and closes when it has ended.
    /// </summary>
    public class InitializeForm : XtraForm
    {
        private readonly ILogger Log = Serilog.Log.ForContext<InitializeForm>();
        private readonly Task task;

        private InitializeForm(Task task)
        {
            this.task = task;

            Text = "SOLTERIX";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 80);

            Label label = new Label();
            label.Text = "Initializing ...";
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.SetBounds(10, 10, 280, 25);
            Controls.Add(label);

            ProgressBar progress = new ProgressBar();
            progress.Style = ProgressBarStyle.Marquee;
            progress.SetBounds(10, 45, 280, 18);
            Controls.Add(progress);
        }

        /// <summary>
        /// Shows the window until task has ended; a failure of the task is logged.
        /// </summary>
        public static void InitializeModal(Task task)
        {
            if (task.IsCompleted)
            {
                LogFault(task);
                return;
            }

            using (InitializeForm form = new InitializeForm(task))
            {
                form.ShowDialog();
            }
            LogFault(task);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            task.ContinueWith(t => BeginInvoke(new Action(Close)));
        }

        private static void LogFault(Task task)
        {
            if (task.IsFaulted)
            {
                Serilog.Log.Error(task.Exception, "Initialization failed");
            }
        }
    }
}
