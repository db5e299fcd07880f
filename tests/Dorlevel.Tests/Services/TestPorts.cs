using System.Net;
using System.Net.Sockets;

namespace Dorlevel.Tests.Services
{
    internal static class TestPorts
    {
        // A free loopback port for a test's own host.
        public static int Next()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
