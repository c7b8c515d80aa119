using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace CalroRia.Debug
{
    /// <summary>
    /// A window with the program's log lines: everything logged through log4net while it is open,
    /// and the lines passed to DebugLog.
    /// </summary>
    public class DebugLogForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static DebugLogForm instance;

        private readonly TextBox textBox;
        private readonly FormAppender appender;

        private DebugLogForm()
        {
            Text = "Debug log";
            Size = new Size(700, 400);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(20, 20);

            textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.WordWrap = false;
            textBox.Dock = DockStyle.Fill;
            textBox.Font = new Font(FontFamily.GenericMonospace, 8.25f);
            Controls.Add(textBox);

            appender = new FormAppender(this);
            appender.Layout = new PatternLayout("%date{HH:mm:ss,fff} [%thread] %-5level %logger - %message%newline");
            appender.ActivateOptions();
            Hierarchy hierarchy = LogManager.GetRepository() as Hierarchy;
            if (hierarchy != null)
            {
                hierarchy.Root.AddAppender(appender);
                if (hierarchy.Root.Level == null || hierarchy.Root.Level > Level.Debug)
                {
                    hierarchy.Root.Level = Level.Debug;
                }
                hierarchy.Configured = true;
            }
        }

        /// <summary>
        /// Shows the window (once; later calls bring it to the front).
        /// </summary>
        public static void ShowFrom()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new DebugLogForm();
            }
            instance.Show();
            instance.BringToFront();
        }

        /// <summary>
        /// Logs a debug line; it shows in the window when the window is open.
        /// </summary>
        public static void DebugLog(string message)
        {
            log.Debug(message);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Hierarchy hierarchy = LogManager.GetRepository() as Hierarchy;
            if (hierarchy != null)
            {
                hierarchy.Root.RemoveAppender(appender);
            }
            base.OnFormClosed(e);
        }

        private void AppendLine(string line)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(AppendLine), line);
                return;
            }
            textBox.AppendText(line.Replace("\r\n", "\n").Replace("\n", Environment.NewLine));
        }

        private class FormAppender : AppenderSkeleton
        {
            private readonly DebugLogForm form;

            public FormAppender(DebugLogForm form)
            {
                this.form = form;
            }

            protected override void Append(LoggingEvent loggingEvent)
            {
                if (form.IsHandleCreated)
                {
                    form.AppendLine(RenderLoggingEvent(loggingEvent));
                }
            }
        }
    }
}
