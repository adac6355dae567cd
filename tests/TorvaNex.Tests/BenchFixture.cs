using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Bench;
using Common.Cail;
using Network;

namespace TorvaNex.Tests
{
    /// <summary>A fresh bench stand-in on free loopback ports, with settings that point at it.</summary>
    public sealed class BenchFixture : IDisposable
    {
        /// <summary>The folder of the test build, where the bench and services data lie.</summary>
        public static string Dir { get; } = Path.GetDirectoryName(typeof(BenchFixture).Assembly.Location);

        /// <summary>A loopback port that nothing listens on now.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public BenchServer Bench { get; }
        public CaliSystemConfig Config { get; }
        public List<Client> Clients { get; }

        public BenchFixture()
        {
            Bench = new BenchServer(Path.Combine(Dir, "bench.json"));
            Bench.Start(0, 0);
            // No wait after an output: the bench puts it out at once.
            Config = new CaliSystemConfig { ServerPort = Bench.Port, MultPort = Bench.MeterPort, VoltOutputWait = 0 };
            Clients = new List<Client> { new Client("127.0.0.1", Bench.Port) };
        }

        public void Dispose()
        {
            Clients.ForEach(c => c.Close());
            Bench.Stop();
        }
    }
}
