// The start: plays Outlook for the SelveNex add-in: creates the Outlook stand-in application, loads SelveNex.AddinModule as Outlook loads an add-in, raises its startup events, shows the explorer window and raises shutdown when it closes.
using System;
using System.IO;
using AddinExpress.MSO;
using OutlookStandIn;

namespace OutlookHost
{
    internal static class Program
    {
        /// <summary>
        /// The add-in's ProgId, as Outlook finds it among its registered add-ins.
        /// </summary>
        private const string AddinProgId = "SelveNex.AddinModule";

        [STAThread]
        private static int Main(string[] args)
        {
            // Outlook loads the add-in assembly from where it was registered: here, beside the host.
            string addinPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelveNex.dll");
            ADXAddinModule module = OutlookHostSession.LoadAddin(addinPath, AddinProgId);

            // Start: HostApplication, AddinInitialize, the explorer window, AddinStartupComplete; the
            // message loop runs until the window closes, which closes the explorer and raises
            // AddinBeginShutdown and AddinFinalize.
            using (OutlookHostSession session = new OutlookHostSession(module))
            {
                session.Run();
            }
            return 0;
        }
    }
}
