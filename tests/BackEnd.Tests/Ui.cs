using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Drives the WinForms screens the way a user would: waits while pumping the message loop and
    /// answers the modal forms the code opens. Message boxes are recorded and answered (Yes/OK
    /// unless a test says otherwise); any other modal form is handed to the handler the test set.
    /// </summary>
    public static class Ui
    {
        private static readonly object sync = new object();
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static readonly List<string> messages = new List<string>();
        private static System.Threading.Timer timer;

        /// <summary>The answer given to a message box with Yes/No (or OK/Cancel) buttons.</summary>
        public static bool Confirm { get; set; } = true;

        /// <summary>Called on a modal form that is not a message box, on the form's own thread.</summary>
        public static Action<Form> OnForm { get; set; }

        /// <summary>Texts of the message boxes shown since the last Reset.</summary>
        public static string[] Messages
        {
            get { lock (sync) return messages.ToArray(); }
        }

        public static void Reset()
        {
            lock (sync)
            {
                messages.Clear();
                Confirm = true;
                OnForm = null;
                if (timer == null)
                {
                    timer = new System.Threading.Timer(Tick, null, 50, 50);
                }
            }
        }

        /// <summary>Pumps the message loop until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, string what, int timeoutMs = ApplianceFixture.TimeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>A private field of the code under test, read as a user would see the control.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException("no field " + name);
        }

        private static void Tick(object state)
        {
            Form[] forms;
            try
            {
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            foreach (Form form in forms)
            {
                lock (sync)
                {
                    if (!form.Visible || !form.Modal || seen.Contains(form)) continue;
                    seen.Add(form);
                }
                try
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        form.VisibleChanged += Forget;
                        Answer(form);
                    }));
                }
                catch (InvalidOperationException)
                {
                    lock (sync) seen.Remove(form);
                }
            }
        }

        /// <summary>Once hidden, a dialog the code keeps and shows again is answered again.</summary>
        private static void Forget(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            if (form.Visible) return;
            form.VisibleChanged -= Forget;
            lock (sync) seen.Remove(form);
        }

        private static void Answer(Form form)
        {
            FieldInfo textField = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (textField == null)
            {
                Action<Form> handler = OnForm;
                if (handler != null) handler(form);
                return;
            }
            MessageBoxButtons buttons = (MessageBoxButtons)form.GetType()
                .GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            lock (sync) messages.Add((string)textField.GetValue(form));
            switch (buttons)
            {
                case MessageBoxButtons.YesNo:
                case MessageBoxButtons.YesNoCancel:
                    form.DialogResult = Confirm ? DialogResult.Yes : DialogResult.No;
                    break;
                case MessageBoxButtons.OKCancel:
                    form.DialogResult = Confirm ? DialogResult.OK : DialogResult.Cancel;
                    break;
                default:
                    form.DialogResult = DialogResult.OK;
                    break;
            }
        }
    }
}
