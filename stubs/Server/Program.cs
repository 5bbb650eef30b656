// Starts the server stand-in on 127.0.0.1 and serves until Ctrl+C. Usage: Server --port N --root DIR
using System;
using System.IO;
using System.Threading;

namespace StandIn.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18080;
            string root = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--root") root = args[i + 1];
            }
            if (root == null || !Directory.Exists(root))
            {
                Console.Error.WriteLine("usage: Server --port N --root DIR (DIR holds versions.json, package.json, launch_config.json, cdn/)");
                return 2;
            }
            using (var server = new GameServer(root, port))
            {
                server.Log = Console.WriteLine;
                Console.WriteLine("serving " + server.Root + " on " + server.BaseUrl + " (Ctrl+C stops)");
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.Wait();
            }
            return 0;
        }
    }
}
