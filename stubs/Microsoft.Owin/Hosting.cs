// Stand-in for Katana's Microsoft.Owin.Hosting (not served by NuGet): WebApp.Start runs the startup class's middleware on an HttpListener.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public class StartOptions
    {
        public StartOptions()
        {
            Urls = new List<string>();
        }

        public int? Port { get; set; }

        public IList<string> Urls { get; private set; }
    }

    public static class WebApp
    {
        public static IDisposable Start<TStartup>(StartOptions options)
        {
            var builder = new Microsoft.Owin.Builder.AppBuilder();
            object startup = Activator.CreateInstance(typeof(TStartup));
            MethodInfo configuration = typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) });
            configuration.Invoke(startup, new object[] { builder });

            var server = new WebAppServer(builder.Build());
            List<string> urls = new List<string>(options.Urls);
            if (urls.Count == 0 && options.Port.HasValue)
                urls.Add("http://*:" + options.Port.Value);
            foreach (string url in urls)
                server.Listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            server.Start();
            return server;
        }
    }

    internal class WebAppServer : IDisposable
    {
        private readonly OwinMiddleware pipeline;

        public WebAppServer(OwinMiddleware pipeline)
        {
            this.pipeline = pipeline;
            Listener = new HttpListener();
        }

        public HttpListener Listener { get; }

        public void Start()
        {
            Listener.Start();
            Task.Run(() => Accept());
        }

        private async Task Accept()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext listenerContext;
                try
                {
                    listenerContext = await Listener.GetContextAsync();
                }
                catch (Exception)
                {
                    if (!Listener.IsListening)
                        return;
                    continue;
                }
                Task handling = Task.Run(() => Handle(listenerContext));
            }
        }

        private async Task Handle(HttpListenerContext listenerContext)
        {
            var context = new OwinContext(listenerContext);
            try
            {
                await pipeline.Invoke(context);
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                await context.Response.WriteAsync(ex.Message);
            }
            try
            {
                context.SendTo(listenerContext.Response);
            }
            catch (Exception)
            {
                listenerContext.Response.Abort();
            }
        }

        public void Dispose()
        {
            if (Listener.IsListening)
                Listener.Stop();
            Listener.Close();
        }
    }
}

namespace Microsoft.Owin.Builder
{
    public class AppBuilder : IAppBuilder
    {
        private readonly List<Tuple<object, object[]>> middlewares = new List<Tuple<object, object[]>>();

        public AppBuilder()
        {
            Properties = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Properties { get; private set; }

        public IAppBuilder Use(object middleware, params object[] args)
        {
            middlewares.Add(Tuple.Create(middleware, args ?? new object[0]));
            return this;
        }

        /// <summary>Chains the middleware in the order they were added; a request that none answers gets 404.</summary>
        internal OwinMiddleware Build()
        {
            OwinMiddleware next = new NotFoundMiddleware();
            for (int i = middlewares.Count - 1; i >= 0; i--)
            {
                object middleware = middlewares[i].Item1;
                object[] args = middlewares[i].Item2;
                Type type = middleware as Type;
                if (type != null)
                {
                    var ctorArgs = new object[args.Length + 1];
                    ctorArgs[0] = next;
                    Array.Copy(args, 0, ctorArgs, 1, args.Length);
                    next = (OwinMiddleware)Activator.CreateInstance(type, ctorArgs);
                }
                else if (middleware is Func<OwinMiddleware, OwinMiddleware>)
                    next = ((Func<OwinMiddleware, OwinMiddleware>)middleware)(next);
                else
                    throw new NotSupportedException("Middleware of type " + middleware.GetType() + " is not supported.");
            }
            return next;
        }

        private class NotFoundMiddleware : OwinMiddleware
        {
            public NotFoundMiddleware() : base(null)
            {
            }

            public override Task Invoke(IOwinContext context)
            {
                context.Response.StatusCode = 404;
                return Task.FromResult(0);
            }
        }
    }
}
