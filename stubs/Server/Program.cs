// Stand-in for the app's backend server: the console program (port from the first argument, else 5080).
using System;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = new BackendServer(args.Length > 0 ? int.Parse(args[0]) : 5080);
            server.Start();
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            server.Stop();
        }
    }
}
