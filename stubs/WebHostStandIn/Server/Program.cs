// Stand-in for xsp4 (Mono's ASP.NET test server; Debian's build does not start on Mono 6.8): serves an ASP.NET site folder on
// HttpListener through System.Web's own hosting (ApplicationHost, HttpRuntime). Options as xsp4's: --root, --port, --address.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace WebHostStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string root = ".";
            int port = 8080;
            string address = "127.0.0.1";
            for (int i = 0; i < args.Length - 1; i++)
            {
                switch (args[i])
                {
                    case "--root": root = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--address": address = args[++i]; break;
                }
            }

            root = Path.GetFullPath(root);

            // ASP.NET loads the host class into the site's application domain from the site's bin folder
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            string self = typeof(Program).Assembly.Location;
            string copy = Path.Combine(bin, Path.GetFileName(self));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) < File.GetLastWriteTimeUtc(self))
                File.Copy(self, copy, true);

            var host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", root);

            var listener = new HttpListener();
            string prefix = string.Format("http://{0}:{1}/", address, port);
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on {0} (site {1})", prefix, root);

            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state =>
                {
                    var ctx = (HttpListenerContext)state;
                    try
                    {
                        host.ProcessRequest(new ListenerRequest(ctx));
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                        try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                    }
                }, context);
            }

            return 0;
        }
    }

    /// <summary>The object living in the site's application domain that hands each request to ASP.NET.</summary>
    public class SiteHost : MarshalByRefObject
    {
        public void ProcessRequest(ListenerRequest request)
        {
            var done = new ManualResetEvent(false);
            var worker = new ListenerWorkerRequest(request, done);
            System.Web.HttpRuntime.ProcessRequest(worker);
            done.WaitOne();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
