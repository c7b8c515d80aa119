using System;
using System.Linq;
using System.Threading;
using Solterix.Api;
using Solterix.Api.Legacy;
using Xunit;

namespace BackEnd.Tests
{
    [Collection(ApplianceCollection.Name)]
    public class LogonTests
    {
        private readonly ApplianceFixture appliance;

        public LogonTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            appliance.LogOffProgram();
            appliance.Client.Session.Reset();
        }

        [Fact]
        public void GoodCredentialsAuthenticateAndInitializeFillsTheSession()
        {
            appliance.LogonAndInitialize("jdoe", "secret");
            Session session = appliance.Client.Session;

            Assert.Equal(2, session.UserID);
            Assert.False(string.IsNullOrEmpty(session.SessionID));
            Assert.False(session.GroupPolicy.SpamfinderRules.DisableSpamQueue);
            Assert.Equal("Support", session.GroupPolicy.DeputyGroups.Single().Name);
            Assert.Equal(new[] { "john.doe@example.org", "jd@example.org" }, session.LocalRecipientStore.Items.Select(r => r.EmailAddress));
            Assert.Equal("asmith", session.UserStore.GetUser(3).Username);
            Assert.Equal("Strict", session.FilterProfileStore.GetFilterProfile(2).Name);
            Assert.Equal(new[] { "john.doe@example.org", "jd@example.org" }, session.AddressStore.GetSelectedAddresses());
            Assert.Equal(new[] { "anna.smith@example.org", "sales@example.org" }, session.AddressStore.UserDeputyAddresses.Select(a => a.Address));
            Assert.Equal(2, session.AddressStore.PolicyDeputyGroups.Single().Addresses.Count);
        }

        [Fact]
        public void WrongPasswordDoesNotAuthenticate()
        {
            Assert.False(appliance.Logon("jdoe", "wrong"));
            Assert.Equal(0, appliance.Client.Session.UserID);
        }

        [Fact]
        public void AfterResetACallIsRefusedAndReachesOnException()
        {
            Assert.True(appliance.Logon("jdoe", "secret"));
            appliance.Client.Session.Reset();

            bool answered = false;
            OnErrorHandler handler = null;
            ExceptionEventArgs error;
            try
            {
                error = ApplianceFixture.Wait<ExceptionEventArgs>(done =>
                {
                    handler = (sender, e) => done(e);
                    ClientController.Instance.OnException += handler;
                    appliance.Client.CoreServiceAsync.GetGroupPolicy(policy => answered = true);
                });
            }
            finally
            {
                ClientController.Instance.OnException -= handler;
            }

            Assert.False(answered);
            Assert.Equal("CoreService", error.Service);
            Assert.Equal("GetGroupPolicy", error.Method);
            Assert.IsType<ERoNoSessionFound>(error.Exception);
        }

        [Fact]
        public void GetRealmNamesReturnsTheSeededRealms()
        {
            appliance.Client.ApplianceUrl = appliance.Url;
            string[] realms = ApplianceFixture.Wait<string[]>(done => appliance.Client.LogonServiceAsync.GetRealmNames(names => done(names)));
            Assert.Equal(new[] { "local", "example.org" }, realms);
        }
    }
}
