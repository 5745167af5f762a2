// Stand-in for the vendor's firmware upgrade server, as a console program:
//   mono UpgradeServer.exe FOLDER [PORT [FORCED_VERSION ...]]
// serves the VERSION.hex files of FOLDER on http://127.0.0.1:PORT/ (PORT 0 or none: a free port)
// until it is killed; each FORCED_VERSION (e.g. 1.07) is listed with force "1".
using System;
using System.Linq;
using System.Threading;

namespace UpgradeServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: UpgradeServer.exe FOLDER [PORT [FORCED_VERSION ...]]");
                return 2;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 0;
            FirmwareServer server = new FirmwareServer(args[0], port, args.Skip(2).ToArray());
            Console.WriteLine("Upgrade server on " + server.Url + " serving " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
