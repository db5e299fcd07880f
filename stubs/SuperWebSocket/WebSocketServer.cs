// Stand-in for SuperWebSocket (not served by NuGet): a small RFC 6455 WebSocket server (handshake, text frames, ping/pong, close) over TcpListener.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Config;

namespace SuperWebSocket
{
    public delegate void SessionHandler<TSession>(TSession session);

    public delegate void SessionHandler<TSession, TParam>(TSession session, TParam value);

    public class WebSocketServer<TWebSocketSession> : IDisposable
        where TWebSocketSession : WebSocketSession<TWebSocketSession>, new()
    {
        private readonly ConcurrentDictionary<string, TWebSocketSession> sessions = new ConcurrentDictionary<string, TWebSocketSession>();
        private TcpListener listener;

        public event SessionHandler<TWebSocketSession> NewSessionConnected;
        public event SessionHandler<TWebSocketSession, string> NewMessageReceived;
        public event SessionHandler<TWebSocketSession, CloseReason> SessionClosed;

        public ServerConfig Config { get; private set; }

        public bool IsRunning { get; private set; }

        public bool Setup(ServerConfig config)
        {
            if (config == null || config.Port <= 0 || config.Port > 65535)
                return false;
            Config = config;
            return true;
        }

        public bool Start()
        {
            if (Config == null || IsRunning)
                return false;
            IPAddress address = string.IsNullOrEmpty(Config.Ip) || Config.Ip == "Any" ? IPAddress.Any : IPAddress.Parse(Config.Ip);
            try
            {
                listener = new TcpListener(address, Config.Port);
                listener.Start();
            }
            catch (SocketException)
            {
                return false;
            }
            IsRunning = true;
            Task.Run(() => AcceptLoop());
            return true;
        }

        public void Stop()
        {
            if (!IsRunning)
                return;
            IsRunning = false;
            listener.Stop();
            foreach (TWebSocketSession session in sessions.Values.ToList())
                session.Close(CloseReason.ServerShutdown);
        }

        public IEnumerable<TWebSocketSession> GetAllSessions()
        {
            return sessions.Values.ToList();
        }

        public IEnumerable<TWebSocketSession> GetSessions(Func<TWebSocketSession, bool> critera)
        {
            return sessions.Values.Where(critera).ToList();
        }

        protected virtual bool RegisterSession(string sessionID, TWebSocketSession appSession)
        {
            return sessions.TryAdd(sessionID, appSession);
        }

        private async Task AcceptLoop()
        {
            while (IsRunning)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    if (!IsRunning)
                        return;
                    continue;
                }
                if (sessions.Count >= Config.MaxConnectionNumber)
                {
                    client.Close();
                    continue;
                }
                Task serving = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            client.ReceiveTimeout = Config.IdleSessionTimeOut > 0 ? Config.IdleSessionTimeOut * 1000 : 0;
            NetworkStream stream = client.GetStream();
            if (!Handshake(stream))
            {
                client.Close();
                return;
            }
            var session = new TWebSocketSession();
            session.Attach(this, client, stream, Guid.NewGuid().ToString());
            if (!RegisterSession(session.SessionID, session))
            {
                session.Close(CloseReason.InternalError);
                return;
            }
            NewSessionConnected?.Invoke(session);
            session.ReceiveLoop(Config.MaxRequestLength);
        }

        internal void OnMessage(TWebSocketSession session, string message)
        {
            NewMessageReceived?.Invoke(session, message);
        }

        internal void OnClosed(TWebSocketSession session, CloseReason reason)
        {
            TWebSocketSession removed;
            sessions.TryRemove(session.SessionID, out removed);
            SessionClosed?.Invoke(session, reason);
        }

        private static bool Handshake(NetworkStream stream)
        {
            var header = new StringBuilder();
            var buffer = new byte[1];
            while (!header.ToString().EndsWith("\r\n\r\n"))
            {
                if (stream.Read(buffer, 0, 1) <= 0 || header.Length > 16384)
                    return false;
                header.Append((char)buffer[0]);
            }
            string key = header.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None)
                .Where(l => l.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase))
                .Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).FirstOrDefault();
            if (key == null)
                return false;
            string accept;
            using (SHA1 sha1 = SHA1.Create())
                accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
            stream.Write(response, 0, response.Length);
            return true;
        }

        public void Dispose()
        {
            Stop();
        }
    }

    public class WebSocketSession<TWebSocketSession> where TWebSocketSession : WebSocketSession<TWebSocketSession>, new()
    {
        private readonly object sendLock = new object();
        private TcpClient client;
        private NetworkStream stream;
        private bool closed;

        public WebSocketServer<TWebSocketSession> AppServer { get; private set; }

        public string SessionID { get; private set; }

        public DateTime StartTime { get; private set; }

        public bool Connected
        {
            get { return !closed; }
        }

        internal void Attach(WebSocketServer<TWebSocketSession> server, TcpClient tcpClient, NetworkStream networkStream, string sessionID)
        {
            AppServer = server;
            client = tcpClient;
            stream = networkStream;
            SessionID = sessionID;
            StartTime = DateTime.Now;
        }

        public virtual void Send(string message)
        {
            SendFrame(0x1, Encoding.UTF8.GetBytes(message ?? string.Empty));
        }

        private void SendFrame(int opCode, byte[] payload)
        {
            if (closed)
                return;
            var frame = new MemoryStream();
            frame.WriteByte((byte)(0x80 | opCode));
            if (payload.Length < 126)
                frame.WriteByte((byte)payload.Length);
            else if (payload.Length <= ushort.MaxValue)
            {
                frame.WriteByte(126);
                frame.WriteByte((byte)(payload.Length >> 8));
                frame.WriteByte((byte)payload.Length);
            }
            else
            {
                frame.WriteByte(127);
                for (int i = 7; i >= 0; i--)
                    frame.WriteByte((byte)((long)payload.Length >> (8 * i)));
            }
            frame.Write(payload, 0, payload.Length);
            lock (sendLock)
            {
                try
                {
                    byte[] data = frame.ToArray();
                    stream.Write(data, 0, data.Length);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public void Close()
        {
            Close(CloseReason.ServerClosing);
        }

        public void Close(CloseReason reason)
        {
            if (closed)
                return;
            if (reason != CloseReason.SocketError && reason != CloseReason.TimeOut)
                SendFrame(0x8, new byte[] { 0x03, 0xE8 });
            closed = true;
            client.Close();
            AppServer.OnClosed((TWebSocketSession)this, reason);
            OnSessionClosed(reason);
        }

        protected virtual void OnSessionClosed(CloseReason reason)
        {
        }

        internal void ReceiveLoop(int maxRequestLength)
        {
            var message = new MemoryStream();
            try
            {
                while (!closed)
                {
                    byte[] head = ReadExactly(2);
                    bool fin = (head[0] & 0x80) != 0;
                    int opCode = head[0] & 0x0F;
                    bool masked = (head[1] & 0x80) != 0;
                    long length = head[1] & 0x7F;
                    if (length == 126)
                    {
                        byte[] ext = ReadExactly(2);
                        length = (ext[0] << 8) | ext[1];
                    }
                    else if (length == 127)
                    {
                        byte[] ext = ReadExactly(8);
                        length = 0;
                        for (int i = 0; i < 8; i++)
                            length = (length << 8) | ext[i];
                    }
                    if (length + message.Length > maxRequestLength)
                    {
                        Close(CloseReason.ProtocolError);
                        return;
                    }
                    byte[] mask = masked ? ReadExactly(4) : null;
                    byte[] payload = ReadExactly((int)length);
                    if (masked)
                        for (int i = 0; i < payload.Length; i++)
                            payload[i] ^= mask[i % 4];

                    switch (opCode)
                    {
                        case 0x0:
                        case 0x1:
                        case 0x2:
                            message.Write(payload, 0, payload.Length);
                            if (fin)
                            {
                                string text = Encoding.UTF8.GetString(message.ToArray());
                                message.SetLength(0);
                                AppServer.OnMessage((TWebSocketSession)this, text);
                            }
                            break;
                        case 0x8:
                            Close(CloseReason.ClientClosing);
                            return;
                        case 0x9:
                            SendFrame(0xA, payload);
                            break;
                    }
                }
            }
            catch (IOException ex)
            {
                var socketError = ex.InnerException as SocketException;
                Close(socketError != null && socketError.SocketErrorCode == SocketError.TimedOut ? CloseReason.TimeOut : CloseReason.SocketError);
            }
            catch (ObjectDisposedException)
            {
                Close(CloseReason.SocketError);
            }
        }

        private byte[] ReadExactly(int count)
        {
            var data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n <= 0)
                    throw new IOException("The connection was closed.");
                read += n;
            }
            return data;
        }
    }
}
