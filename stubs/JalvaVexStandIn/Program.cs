// Stand-in for the remote JalvaVex service: starts it on the prefix of standin.json (port 80).
using System;
using System.Threading;

namespace JalvaVexStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            var config = StandInConfig.Load();
            using (var server = new StandInServer(config))
            {
                server.Start();
                Console.WriteLine("JalvaVex stand-in listening on " + config.Prefix + ", outbox " + config.Outbox);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
