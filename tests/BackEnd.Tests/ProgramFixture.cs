using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using CalroRia;
using CalroRia.Base;
using CalroRia.Common;
using DevExpress.XtraEditors;
using OutlookStandIn;
using Solterix.Api;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The program as the host starts it: SelveNex.AddinModule loaded into the Outlook stand-in on
    /// a UI thread of its own, whose message loop runs for the whole test run. Tests act on it
    /// through Do (on the UI thread) and wait with WaitFor.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        private readonly ApplianceFixture appliance;
        private readonly Thread uiThread;

        public ProgramFixture(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            Ui.Reset();
            Exception failure = null;
            using (ManualResetEvent started = new ManualResetEvent(false))
            {
                uiThread = new Thread(() =>
                {
                    try
                    {
                        string addin = typeof(SelveNex.AddinModule).Assembly.Location;
                        Session = new OutlookHostSession(OutlookHostSession.LoadAddin(addin, "SelveNex.AddinModule"));
                        Session.Start(true);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    started.Set();
                    if (failure == null) Application.Run(Session.Window);
                });
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.IsBackground = true;
                uiThread.Start();
                Assert.True(started.WaitOne(ApplianceFixture.TimeoutMs), "the host did not start");
            }
            if (failure != null) throw failure;
        }

        public OutlookHostSession Session { get; private set; }

        public MainView MainView
        {
            get { return Do(() => SelveNex.AddInApplication.MainView); }
        }

        /// <summary>The view MainView shows now.</summary>
        public BaseView ActiveView
        {
            get { return Do(() => Ui.Field<ViewContainer>(SelveNex.AddInApplication.MainView, "viewContainer").ActiveView); }
        }

        public void Do(Action action)
        {
            Session.Window.Invoke(action);
        }

        public T Do<T>(Func<T> func)
        {
            return (T)Session.Window.Invoke(func);
        }

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public void WaitFor(Func<bool> condition, string what, int timeoutMs = ApplianceFixture.TimeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!Do(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        /// <summary>Clicks the add-in's ribbon (or command bar) control with that tag, as a user does.</summary>
        public void Click(int commandId)
        {
            Do(() => Session.ClickControl(commandId.ToString()));
        }

        /// <summary>Whether the add-in shows that control enabled.</summary>
        public bool IsEnabled(int commandId)
        {
            return Do(() =>
            {
                foreach (object control in Session.Window.FindControls(commandId.ToString()))
                {
                    if (Session.Window.IsControlShown(control) && Session.Window.IsControlEnabled(control)) return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Reloads the appliance's seed data (which ends every session; change, if given, then
        /// alters it), opens the add-in's pane and logs on through the logon view as a user does;
        /// returns when the start view shows. With reload false the appliance keeps its data.
        /// </summary>
        public void LogOn(string username = "jdoe", string password = "secret", Action<ApplianceStandIn.ApplianceData> change = null, bool reload = true)
        {
            // Logged off first and given time, so that no keep-alive ping is still on its way when
            // the reload ends the session (a failed ping logs off once more).
            LogOff();
            Thread.Sleep(200);
            if (reload) appliance.Server.LoadData(ApplianceStandIn.ApplianceServer.DefaultDataFile);
            if (change != null) change(appliance.Server.Data);
            Ui.Reset();
            Do(() => Session.ClickControl("SOLTERIX"));
            WaitFor(() => ActiveView is LogonView, "the logon view");
            LogonView logon = (LogonView)ActiveView;
            Do(() =>
            {
                ComboBoxEdit url = Ui.Field<ComboBoxEdit>(logon, "cbUrl");
                url.Focus();
                url.Text = appliance.Url;
                Ui.Field<TextEdit>(logon, "edtUsername").Focus();
            });
            ComboBoxEdit realm = Do(() => Ui.Field<ComboBoxEdit>(logon, "cbRealm"));
            WaitFor(() => realm.Enabled && realm.Properties.Items.Contains("local"), "the realm list");
            Do(() =>
            {
                realm.SelectedIndex = realm.Properties.Items.IndexOf("local");
                Ui.Field<TextEdit>(logon, "edtUsername").Text = username;
                Ui.Field<TextEdit>(logon, "edtPassword").Text = password;
            });
            SimpleButton button = Do(() => Ui.Field<SimpleButton>(logon, "btnLogon"));
            WaitFor(() => button.Enabled, "the Logon button");
            Ui.Reset();
            Do(() => button.PerformClick());
            try
            {
                WaitFor(() => !(ActiveView is LogonView) || Ui.Messages.Length > 0, "the start view");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Do(() => string.Format(" (user {0}, button {1}, messages: {2})",
                    ClientController.Instance.Client.Session.UserID, button.Enabled, string.Join("|", Ui.Messages))));
            }
        }

        /// <summary>Logs off through the program (confirming), if it is logged on.</summary>
        public void LogOff()
        {
            if (Do(() => ClientController.Instance.Client.Session.UserID) > 0)
            {
                Ui.Reset();
                Do(() => SelveNex.AddInApplication.MainView.OnCommandBarItemClick(this, new CommandBarItemClickEventArgs((int)CommandBarItemId.DISCONNECT)));
            }
        }

        public void Dispose()
        {
            try
            {
                Do(() => Session.Shutdown());
            }
            catch (Exception)
            {
                // the window may be gone already
            }
        }
    }
}
