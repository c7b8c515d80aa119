using AddinExpress.Extensions;
using CalroRia.Common;
using DevExpress.LookAndFeel;
using Solterix.Api;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The start: the add-in as the host loads it, its ribbon, its pane and the logon.</summary>
    [Collection(ApplianceCollection.Name)]
    public class StartTests
    {
        private readonly ApplianceFixture appliance;
        private readonly ProgramFixture program;

        public StartTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            program = appliance.Program;
        }

        [Fact]
        public void LogonShowsThePermittedModulesAndTheStartView()
        {
            program.LogOn();

            Assert.IsType<CalroRia.Views.Spamfinder.SpamQueueView>(program.ActiveView);
            foreach (int module in new[] { 10001, 10002, 10003, 10004, 10005, 10006, 10007 })
            {
                Assert.True(program.IsEnabled(module), "module " + module);
            }
        }

        [Fact]
        public void LogonAsAdministratorIsRefused()
        {
            program.LogOn("admin", "admin");

            Assert.Contains("Logon as administrator is not allowed.", Ui.Messages);
            program.WaitFor(() => ClientController.Instance.Client.Session.UserID == 0, "the logoff");
            Assert.IsType<LogonView>(program.ActiveView);
            Assert.False(program.IsEnabled(10002));
        }

        [Fact]
        public void WrongPasswordReportsAuthenticationFailed()
        {
            program.LogOn("jdoe", "wrong");

            program.WaitFor(() => Ui.Messages.Length > 0, "the message");
            Assert.Equal(new[] { "Authentication failed." }, Ui.Messages);
            Assert.IsType<LogonView>(program.ActiveView);
        }

        [Fact]
        public void LogoffAfterConfirmationShowsTheLogonViewAndHidesTheModules()
        {
            program.LogOn();
            Ui.Reset();

            Ui.Confirm = false;
            program.Click(10007);
            Assert.True(program.IsEnabled(10002));

            Ui.Confirm = true;
            program.Click(10007);
            Assert.Equal(2, System.Linq.Enumerable.Count(Ui.Messages, m => m == "Do you want to logoff?"));
            Assert.IsType<LogonView>(program.ActiveView);
            Assert.False(program.IsEnabled(10002));
            Assert.False(program.IsEnabled(10007));
        }

        [Fact]
        public void ColourSchemeChangeReachesTheMainView()
        {
            program.Do(() => program.Session.SetOfficeColorScheme(OfficeColorScheme.DarkGray));

            DefaultLookAndFeel lookAndFeel = Ui.Field<DefaultLookAndFeel>(program.MainView, "defaultLookAndFeel");
            Assert.Equal("Office 2013 Dark Gray", program.Do(() => lookAndFeel.LookAndFeel.SkinName));
        }

        [Fact]
        public void KeepAlivePingLogsOffWhenTheApplianceStopsAnswering()
        {
            program.LogOn();
            Ui.Reset();
            appliance.Server.Stop();
            try
            {
                program.WaitFor(() => program.ActiveView is LogonView, "the logoff", 30000);
                program.WaitFor(() => System.Array.IndexOf(Ui.Messages, "SOLTERIX Appliance connection failure.") >= 0, "the message");
            }
            finally
            {
                appliance.Server.Start(appliance.Server.Port);
            }
        }
    }
}
