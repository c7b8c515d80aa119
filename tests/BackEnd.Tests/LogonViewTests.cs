using System;
using System.Windows.Forms;
using CalroRia.Common;
using DevExpress.XtraEditors;
using Solterix.Api;
using Xunit;

namespace BackEnd.Tests
{
    [Collection(ApplianceCollection.Name)]
    public class LogonViewTests : IDisposable
    {
        private readonly ApplianceFixture appliance;
        private readonly ProgramFixture program;
        private Form form;
        private LogonView view;
        private int initialized;

        public LogonViewTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            // The view lives on the program's UI thread, as the add-in's pane does: Mono's WinForms
            // and libgdiplus are not safe with a second thread showing forms.
            program = appliance.Program;
            appliance.LogOffProgram();
            appliance.Client.Session.Reset();
            Ui.Reset();
            program.Do(() =>
            {
                form = new Form();
                view = new LogonView();
                view.Dock = DockStyle.Fill;
                view.SessionInitialized += (sender, e) => initialized++;
                form.Controls.Add(view);
                form.Show();
                view.OnActivated();
            });
        }

        /// <summary>Types the URL, leaves the field (the realms are fetched), picks the realm,
        /// types user and password and presses Logon.</summary>
        private void LogOnAs(string username, string password)
        {
            ComboBoxEdit url = Ui.Field<ComboBoxEdit>(view, "cbUrl");
            ComboBoxEdit realm = Ui.Field<ComboBoxEdit>(view, "cbRealm");
            program.Do(() =>
            {
                url.Focus();
                url.Text = appliance.Url;
                Ui.Field<TextEdit>(view, "edtUsername").Focus();
            });
            program.WaitFor(() => realm.Properties.Items.Contains("local") && realm.Enabled, "the realm list");
            program.Do(() =>
            {
                realm.SelectedIndex = realm.Properties.Items.IndexOf("local");
                Ui.Field<TextEdit>(view, "edtUsername").Text = username;
                Ui.Field<TextEdit>(view, "edtPassword").Text = password;
            });
            SimpleButton logon = Ui.Field<SimpleButton>(view, "btnLogon");
            program.WaitFor(() => logon.Enabled, "the Logon button");
            program.Do(() => logon.PerformClick());
        }

        [Fact]
        public void LogonRaisesSessionInitializedWithTheSessionInitialized()
        {
            LogOnAs("jdoe", "secret");

            program.WaitFor(() => initialized == 1, "SessionInitialized");
            Assert.Equal(2, appliance.Client.Session.UserID);
            Assert.NotNull(appliance.Client.Session.GroupPolicy);
            Assert.NotEmpty(appliance.Client.Session.LocalRecipientStore.Items);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void WrongPasswordShowsAuthenticationFailedAndRaisesNothing()
        {
            LogOnAs("jdoe", "wrong");

            program.WaitFor(() => Ui.Messages.Length == 1, "the error message");
            Assert.Equal("Authentication failed.", Ui.Messages[0]);
            System.Threading.Thread.Sleep(300);
            Assert.Equal(0, initialized);
            Assert.Equal(0, appliance.Client.Session.UserID);
        }

        public void Dispose()
        {
            program.Do(() =>
            {
                view.OnDeactivated();
                form.Dispose();
            });
        }
    }
}
