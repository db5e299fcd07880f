// Stand-in for xsp4's worker request: one HttpListener request, handed from the listener's domain to the site's domain.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHostStandIn
{
    /// <summary>The listener's request and response, reachable from the site's application domain.</summary>
    public class ListenerRequest : MarshalByRefObject
    {
        private readonly HttpListenerContext _context;
        private byte[] _body;

        public ListenerRequest(HttpListenerContext context)
        {
            _context = context;
        }

        public string Verb => _context.Request.HttpMethod;
        public string Path => _context.Request.Url.AbsolutePath;
        public string Query => _context.Request.Url.Query.TrimStart('?');
        public string RawUrl => _context.Request.RawUrl;
        public string Protocol => "HTTP/" + _context.Request.ProtocolVersion;
        public string RemoteAddress => _context.Request.RemoteEndPoint.Address.ToString();
        public int RemotePort => _context.Request.RemoteEndPoint.Port;
        public string LocalAddress => _context.Request.LocalEndPoint.Address.ToString();
        public int LocalPort => _context.Request.LocalEndPoint.Port;

        public string[][] Headers()
        {
            var headers = _context.Request.Headers;
            return headers.AllKeys.Select(k => new[] { k, headers[k] }).ToArray();
        }

        public byte[] Body()
        {
            if (_body == null)
            {
                var buffer = new MemoryStream();
                if (_context.Request.HasEntityBody)
                    _context.Request.InputStream.CopyTo(buffer);
                _body = buffer.ToArray();
            }
            return _body;
        }

        public void Status(int code, string description)
        {
            _context.Response.StatusCode = code;
            _context.Response.StatusDescription = description;
        }

        public void Header(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                _context.Response.ContentLength64 = long.Parse(value);
            else if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                _context.Response.ContentType = value;
            else if (string.Equals(name, "Location", StringComparison.OrdinalIgnoreCase))
                _context.Response.RedirectLocation = value;
            else if (!string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase) && !string.Equals(name, "Connection", StringComparison.OrdinalIgnoreCase))
                _context.Response.AppendHeader(name, value);
        }

        public void Write(byte[] data, int length)
        {
            _context.Response.OutputStream.Write(data, 0, length);
        }

        public void Close()
        {
            _context.Response.Close();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>ASP.NET's view of a listener request (in the site's application domain).</summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly ListenerRequest _request;
        private readonly ManualResetEvent _done;
        private readonly string[][] _headers;
        private bool _headersSent;

        public ListenerWorkerRequest(ListenerRequest request, ManualResetEvent done)
            : base(request.Path.TrimStart('/'), request.Query, TextWriter.Null)
        {
            _request = request;
            _done = done;
            _headers = request.Headers();
        }

        public override string GetHttpVerbName() => _request.Verb;
        public override string GetHttpVersion() => _request.Protocol;
        public override string GetRawUrl() => _request.RawUrl;
        public override string GetUriPath() => _request.Path;
        public override string GetFilePath() => _request.Path;
        public override string GetPathInfo() => string.Empty;
        public override string GetFilePathTranslated() => MapPath(_request.Path);
        public override string GetRemoteAddress() => _request.RemoteAddress;
        public override int GetRemotePort() => _request.RemotePort;
        public override string GetLocalAddress() => _request.LocalAddress;
        public override int GetLocalPort() => _request.LocalPort;

        private string Header(string name)
        {
            return _headers.Where(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault();
        }

        public override string GetKnownRequestHeader(int index)
        {
            return Header(GetKnownRequestHeaderName(index));
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return Header(name);
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            return _headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();
        }

        public override byte[] GetPreloadedEntityBody() => _request.Body();
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _request.Status(statusCode, statusDescription);
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            _request.Header(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            _request.Header(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0)
            {
                if (length == data.Length)
                    _request.Write(data, length);
                else
                {
                    var part = new byte[length];
                    Array.Copy(data, part, length);
                    _request.Write(part, length);
                }
            }
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                var data = new byte[length < 0 ? file.Length - offset : length];
                int read = file.Read(data, 0, data.Length);
                SendResponseFromMemory(data, read);
            }
        }

        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            _request.Close();
            _done.Set();
        }
    }
}
