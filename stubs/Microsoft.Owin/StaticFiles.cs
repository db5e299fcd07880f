// Stand-in for Katana's Microsoft.Owin.FileSystems and Microsoft.Owin.StaticFiles (not served by NuGet): serves the files of a folder under a request path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Microsoft.Owin.StaticFiles.ContentTypes;

namespace Microsoft.Owin.FileSystems
{
    public interface IFileSystem
    {
        string Root { get; }
    }

    public class PhysicalFileSystem : IFileSystem
    {
        public PhysicalFileSystem(string root)
        {
            Root = Path.GetFullPath(Path.IsPathRooted(root) ? root : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root));
        }

        public string Root { get; private set; }
    }
}

namespace Microsoft.Owin.StaticFiles.ContentTypes
{
    public interface IContentTypeProvider
    {
        bool TryGetContentType(string subpath, out string contentType);
    }

    public class FileExtensionContentTypeProvider : IContentTypeProvider
    {
        public FileExtensionContentTypeProvider()
        {
            Mappings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { ".htm", "text/html" }, { ".html", "text/html" }, { ".css", "text/css" }, { ".js", "application/javascript" },
                { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".gif", "image/gif" },
                { ".svg", "image/svg+xml" }, { ".ico", "image/x-icon" }, { ".txt", "text/plain" }, { ".xml", "text/xml" },
                { ".woff", "application/font-woff" }, { ".woff2", "font/woff2" }, { ".ttf", "application/x-font-ttf" }, { ".map", "text/plain" }
            };
        }

        public IDictionary<string, string> Mappings { get; private set; }

        public bool TryGetContentType(string subpath, out string contentType)
        {
            return Mappings.TryGetValue(Path.GetExtension(subpath) ?? string.Empty, out contentType);
        }
    }
}

namespace Microsoft.Owin.StaticFiles
{
    public class DefaultFilesOptions
    {
        public DefaultFilesOptions()
        {
            DefaultFileNames = new List<string>();
        }

        public IList<string> DefaultFileNames { get; set; }
    }

    public class StaticFileOptions
    {
        public StaticFileOptions()
        {
            ContentTypeProvider = new FileExtensionContentTypeProvider();
        }

        public IContentTypeProvider ContentTypeProvider { get; set; }
    }

    public class FileServerOptions
    {
        public FileServerOptions()
        {
            DefaultFilesOptions = new DefaultFilesOptions();
            StaticFileOptions = new StaticFileOptions();
        }

        public bool EnableDirectoryBrowsing { get; set; }
        public bool EnableDefaultFiles { get; set; }
        public IFileSystem FileSystem { get; set; }
        public PathString RequestPath { get; set; }
        public DefaultFilesOptions DefaultFilesOptions { get; private set; }
        public StaticFileOptions StaticFileOptions { get; private set; }
    }

    internal class FileServerMiddleware : OwinMiddleware
    {
        private readonly FileServerOptions options;

        public FileServerMiddleware(OwinMiddleware next, FileServerOptions options) : base(next)
        {
            this.options = options;
        }

        public override async Task Invoke(IOwinContext context)
        {
            PathString remaining;
            if ((context.Request.Method != "GET" && context.Request.Method != "HEAD") ||
                !context.Request.Path.StartsWithSegments(options.RequestPath, out remaining) || options.FileSystem == null)
            {
                await Next.Invoke(context);
                return;
            }
            string root = options.FileSystem.Root;
            string relative = (remaining.Value ?? string.Empty).TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            string path = Path.GetFullPath(Path.Combine(root, relative));
            if (!path.StartsWith(root, StringComparison.Ordinal))
            {
                await Next.Invoke(context);
                return;
            }
            if (Directory.Exists(path))
            {
                if (options.EnableDefaultFiles)
                {
                    string defaultFile = options.DefaultFilesOptions.DefaultFileNames.Select(n => Path.Combine(path, n)).FirstOrDefault(File.Exists);
                    if (defaultFile != null)
                    {
                        await SendFile(context, defaultFile);
                        return;
                    }
                }
                if (options.EnableDirectoryBrowsing)
                {
                    var html = new StringBuilder("<html><body><ul>");
                    foreach (string entry in Directory.GetFileSystemEntries(path).OrderBy(e => e))
                    {
                        string name = Path.GetFileName(entry) + (Directory.Exists(entry) ? "/" : string.Empty);
                        html.AppendFormat("<li><a href=\"{0}\">{0}</a></li>", WebUtility.HtmlEncode(name));
                    }
                    html.Append("</ul></body></html>");
                    context.Response.ContentType = "text/html; charset=utf-8";
                    await context.Response.WriteAsync(html.ToString());
                    return;
                }
            }
            else if (File.Exists(path))
            {
                string contentType;
                if (options.StaticFileOptions.ContentTypeProvider.TryGetContentType(path, out contentType))
                {
                    await SendFile(context, path, contentType);
                    return;
                }
            }
            await Next.Invoke(context);
        }

        private async Task SendFile(IOwinContext context, string path, string contentType = null)
        {
            if (contentType == null && !options.StaticFileOptions.ContentTypeProvider.TryGetContentType(path, out contentType))
                contentType = "application/octet-stream";
            context.Response.ContentType = contentType;
            byte[] data = File.ReadAllBytes(path);
            if (context.Request.Method != "HEAD")
                await context.Response.WriteAsync(data);
        }
    }
}

namespace Owin
{
    public static class FileServerExtensions
    {
        public static IAppBuilder UseFileServer(this IAppBuilder builder, FileServerOptions options)
        {
            return builder.Use(typeof(FileServerMiddleware), options);
        }
    }
}
