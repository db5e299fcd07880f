// Stand-in for Katana's Microsoft.Owin (not served by NuGet): the OWIN context, request, response and middleware base, over HttpListener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Microsoft.Owin
{
    public abstract class OwinMiddleware
    {
        protected OwinMiddleware(OwinMiddleware next)
        {
            Next = next;
        }

        protected OwinMiddleware Next { get; set; }

        public abstract Task Invoke(IOwinContext context);
    }

    public interface IHeaderDictionary : IDictionary<string, string[]>
    {
        string Get(string key);
    }

    public class HeaderDictionary : Dictionary<string, string[]>, IHeaderDictionary
    {
        public HeaderDictionary() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public string Get(string key)
        {
            string[] values;
            return TryGetValue(key, out values) && values != null ? string.Join(",", values) : null;
        }
    }

    public interface IOwinRequest
    {
        string Method { get; }
        string Scheme { get; }
        Uri Uri { get; }
        PathString PathBase { get; }
        PathString Path { get; set; }
        string QueryString { get; }
        string RemoteIpAddress { get; }
        IHeaderDictionary Headers { get; }
        Stream Body { get; }
    }

    public interface IOwinResponse
    {
        int StatusCode { get; set; }
        string ReasonPhrase { get; set; }
        string ContentType { get; set; }
        long? ContentLength { get; set; }
        IHeaderDictionary Headers { get; }
        Stream Body { get; }
        void OnSendingHeaders(Action<object> callback, object state);
        Task WriteAsync(string text);
        Task WriteAsync(byte[] data);
    }

    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IDictionary<string, object> Environment { get; }
    }

    public struct PathString
    {
        public PathString(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public bool HasValue
        {
            get { return !string.IsNullOrEmpty(Value); }
        }

        public bool StartsWithSegments(PathString other, out PathString remaining)
        {
            string value = Value ?? string.Empty;
            string start = other.Value ?? string.Empty;
            if (value.StartsWith(start, StringComparison.OrdinalIgnoreCase) &&
                (value.Length == start.Length || value[start.Length] == '/'))
            {
                remaining = new PathString(value.Substring(start.Length));
                return true;
            }
            remaining = new PathString(string.Empty);
            return false;
        }

        public override string ToString()
        {
            return Value ?? string.Empty;
        }
    }

    internal class OwinRequest : IOwinRequest
    {
        private readonly HttpListenerRequest request;

        public OwinRequest(HttpListenerRequest request)
        {
            this.request = request;
            Headers = new HeaderDictionary();
            foreach (string key in request.Headers.AllKeys)
                Headers[key] = request.Headers.GetValues(key);
            Path = new PathString(Uri.UnescapeDataString(request.Url.AbsolutePath));
        }

        public string Method { get { return request.HttpMethod; } }
        public string Scheme { get { return request.Url.Scheme; } }
        public Uri Uri { get { return request.Url; } }
        public PathString PathBase { get { return new PathString(string.Empty); } }
        public PathString Path { get; set; }
        public string QueryString { get { return request.Url.Query.TrimStart('?'); } }
        public string RemoteIpAddress { get { return request.RemoteEndPoint != null ? request.RemoteEndPoint.Address.ToString() : null; } }
        public IHeaderDictionary Headers { get; }
        public Stream Body { get { return request.InputStream; } }
    }

    /// <summary>The response is buffered; headers, status and body go to the listener when the pipeline ends.</summary>
    internal class OwinResponse : IOwinResponse
    {
        private readonly List<KeyValuePair<Action<object>, object>> sendingHeaders = new List<KeyValuePair<Action<object>, object>>();

        public OwinResponse()
        {
            StatusCode = 200;
            Headers = new HeaderDictionary();
            Body = new MemoryStream();
        }

        public int StatusCode { get; set; }
        public string ReasonPhrase { get; set; }
        public IHeaderDictionary Headers { get; }
        public Stream Body { get; }

        public string ContentType
        {
            get { return Headers.Get("Content-Type"); }
            set { Headers["Content-Type"] = new[] { value }; }
        }

        public long? ContentLength
        {
            get
            {
                string value = Headers.Get("Content-Length");
                return value == null ? (long?)null : long.Parse(value);
            }
            set { Headers["Content-Length"] = new[] { value.ToString() }; }
        }

        public void OnSendingHeaders(Action<object> callback, object state)
        {
            sendingHeaders.Add(new KeyValuePair<Action<object>, object>(callback, state));
        }

        public Task WriteAsync(string text)
        {
            return WriteAsync(Encoding.UTF8.GetBytes(text));
        }

        public Task WriteAsync(byte[] data)
        {
            return Body.WriteAsync(data, 0, data.Length);
        }

        internal void SendTo(HttpListenerResponse response)
        {
            for (int i = sendingHeaders.Count - 1; i >= 0; i--)
                sendingHeaders[i].Key(sendingHeaders[i].Value);
            response.StatusCode = StatusCode;
            if (!string.IsNullOrEmpty(ReasonPhrase))
                response.StatusDescription = ReasonPhrase;
            foreach (var header in Headers)
            {
                if (string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
                    continue;
                if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    response.ContentType = string.Join(",", header.Value);
                else
                    foreach (string value in header.Value)
                        response.Headers.Add(header.Key, value);
            }
            byte[] body = ((MemoryStream)Body).ToArray();
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }
    }

    public class OwinContext : IOwinContext
    {
        internal OwinContext(HttpListenerContext listenerContext)
        {
            Request = new OwinRequest(listenerContext.Request);
            Response = new OwinResponse();
            Environment = new Dictionary<string, object>();
            Environment["owin.RequestMethod"] = Request.Method;
            Environment["owin.RequestPath"] = Request.Path.Value;
        }

        public IOwinRequest Request { get; }
        public IOwinResponse Response { get; }
        public IDictionary<string, object> Environment { get; }

        internal void SendTo(HttpListenerResponse response)
        {
            ((OwinResponse)Response).SendTo(response);
        }
    }
}
