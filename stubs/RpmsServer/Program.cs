// Stand-in RPMS server: the console program. Usage: RpmsServer <port> [<data folder>]
// Listens on 127.0.0.1:<port>. The site's data comes from the data/ folder beside the program; with a
// data folder it is read from (and seeded into) that folder and every change is written back there.
using System;
using System.IO;
using System.Threading;

namespace RpmsServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port < 0 || port > 65535)
            {
                Console.Error.WriteLine("Usage: RpmsServer <port> [<data folder>]");
                return 2;
            }
            int actualPort = Start(port, args.Length > 1 ? args[1] : null);
            Console.WriteLine("RpmsServer listening on 127.0.0.1:" + actualPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Starts a server in this process (port 0 = any free port) and returns its port.</summary>
        public static int Start(int port, string dataFolder)
        {
            // CodeBase is the program's own folder even when a test runner runs a shadow copy of it.
            string defaults = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Program).Assembly.CodeBase).LocalPath), "data");
            Site site = new Site(new DataStore(defaults, dataFolder));
            BrokerServer server = new BrokerServer(site, port);
            server.Start();
            return server.Port;
        }
    }
}
