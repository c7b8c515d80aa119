// Stands in for the mail appliance: `mono ApplianceServer.exe [port] [data.json]`.
using System;
using System.Threading;

namespace ApplianceStandIn
{
    public static class Program
    {
        public const int DefaultPort = 8080;

        public static int Main(string[] args)
        {
            int port = DefaultPort;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("Usage: ApplianceServer.exe [port] [data.json]");
                return 2;
            }
            string dataFile = args.Length > 1 ? args[1] : null;

            ApplianceServer server = new ApplianceServer();
            server.Start(port, dataFile);
            Console.WriteLine("Appliance stand-in listening on {0} (data: {1})", server.Url, dataFile ?? ApplianceServer.DefaultDataFile);

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
