using System;
using System.Threading;
using ApplianceStandIn;
using Solterix.Api;
using Xunit;

// Every test drives the one ClientController of the program: they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// The appliance stand-in, started in-process on a free loopback port and shared by every
    /// test in the "Appliance" collection (they run one after the other, since they share
    /// ClientController.Instance).
    /// </summary>
    public class ApplianceFixture : IDisposable
    {
        public const int TimeoutMs = 15000;

        public ApplianceFixture()
        {
            Server = new ApplianceServer();
            Server.Start(0);
        }

        public ApplianceServer Server { get; private set; }

        private ProgramFixture program;

        /// <summary>The program as the host starts it, started on first use.</summary>
        public ProgramFixture Program
        {
            get { return program ?? (program = new ProgramFixture(this)); }
        }

        public string Url
        {
            get { return Server.Url; }
        }

        public SolterixClient Client
        {
            get { return ClientController.Instance.Client; }
        }

        /// <summary>Logs the running program (if any) off, so that it leaves ClientController to the test.</summary>
        public void LogOffProgram()
        {
            if (program != null) program.LogOff();
        }

        /// <summary>Logs on as LogonView does; returns whether the appliance accepted.</summary>
        public bool Logon(string username, string password, string realm = "local")
        {
            return Wait<bool>(done => ClientController.Instance.Authenticate(Url, username, password, realm,
                (sender, e) => done(e.Authenticated)));
        }

        /// <summary>Logs on and initializes the session, as LogonView does after a good logon.</summary>
        public void LogonAndInitialize(string username, string password, string realm = "local")
        {
            Assert.True(Logon(username, password, realm));
            Wait<bool>(done => Client.Session.Initialize((sender, e) => done(true)));
        }

        /// <summary>Starts an asynchronous call and waits for the value its callback hands over.</summary>
        public static T Wait<T>(Action<Action<T>> start)
        {
            T result = default(T);
            using (ManualResetEvent finished = new ManualResetEvent(false))
            {
                start(value =>
                {
                    result = value;
                    finished.Set();
                });
                Assert.True(finished.WaitOne(TimeoutMs), "no callback within the timeout");
            }
            return result;
        }

        public void Dispose()
        {
            if (program != null) program.Dispose();
            ClientController.Instance.Client.Session.Reset();
            Server.Stop();
        }
    }

    [CollectionDefinition(Name)]
    public class ApplianceCollection : ICollectionFixture<ApplianceFixture>
    {
        public const string Name = "Appliance";
    }
}
