using System;
using JalvaVexStandIn;
using Xunit;

namespace ZenvaTor.Tests
{
    /// <summary>
    /// Starts the stand-in service in process, once for the remote-job tests, on its configured port 80.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public static readonly Uri Endpoint = new Uri("http://api.localhost.com/0217.asmx");
        public StandInServer Server { get; } = new StandInServer(StandInConfig.Load());
        public StandInConfig.Account Account => Server.Config.Accounts[0];

        public StandInFixture() => Server.Start();

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }
}
