// Stand-in for the maker's calendar API (nsapi.example): command line (serve | export [dir]).
using System;
using System.Linq;
using System.Threading;

namespace NSApiServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.FirstOrDefault() == "export")
            {
                Export.Write(args.Length > 1 ? args[1] : "NepalSambat/DB", new DateTime(2026, 1, 1), new DateTime(2028, 12, 31));
                return;
            }
            int i = Array.IndexOf(args, "--port");
            int port = int.Parse(i >= 0 ? args[i + 1] : Environment.GetEnvironmentVariable("NSAPI_PORT") ?? "5080");
            using (ApiServer.Start(port))
            {
                Console.WriteLine($"NS API stand-in listening on http://127.0.0.1:{port}/");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
