// Starts the marketing web service's stand-in: OblenorApi.exe <port> <data.xml>; runs until stopped.
using System;
using System.Threading;

namespace OblenorApi
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: OblenorApi.exe <port> <data.xml>");
                return 2;
            }
            var server = new OblenorServer(args[1], int.Parse(args[0]));
            server.Start();
            Console.WriteLine("listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
