// Stand-in for SuperSocket.SocketBase (not served by NuGet): the server configuration and close reasons the WebSocket server uses.
namespace SuperSocket.SocketBase
{
    public enum CloseReason
    {
        Unknown = 0,
        ServerShutdown = 1,
        ClientClosing = 2,
        ServerClosing = 3,
        ApplicationError = 4,
        SocketError = 5,
        TimeOut = 6,
        ProtocolError = 7,
        InternalError = 8
    }
}

namespace SuperSocket.SocketBase.Config
{
    public class ServerConfig
    {
        public ServerConfig()
        {
            Ip = "Any";
            IdleSessionTimeOut = 300;
            MaxConnectionNumber = 100;
            ReceiveBufferSize = 4096;
            MaxRequestLength = 1024;
        }

        public string Ip { get; set; }
        public int Port { get; set; }
        public int IdleSessionTimeOut { get; set; }
        public int MaxConnectionNumber { get; set; }
        public int ReceiveBufferSize { get; set; }
        public int MaxRequestLength { get; set; }
    }
}

// The project's files import these namespaces without using their types.
namespace SuperSocket.SocketBase.Command
{
    public interface ICommand
    {
        string Name { get; }
    }
}

namespace SuperSocket.SocketBase.Logging
{
    public interface ILogFactory
    {
    }
}

namespace SuperSocket.SocketBase.Protocol
{
    public interface IRequestInfo
    {
        string Key { get; }
    }
}

namespace SuperWebSocket.Protocol
{
    public interface IWebSocketFragment
    {
        int OpCode { get; }
    }
}
