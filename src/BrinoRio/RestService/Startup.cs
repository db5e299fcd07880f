using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Dorlevel.Utils;
using Newtonsoft.Json;
using Owin;
using System.Linq;
using System.Net.Http.Formatting;
using System.Web.Http;

namespace BrinoRio.RestService
{
    public class Startup
    {
        public void Configuration(IAppBuilder appBuilder)
        {
            // middleware objects run in the order they're added
            appBuilder.Use(typeof(DorlevelMiddleware));
            appBuilder.Use(typeof(OwinCrossMiddleware));
            
            HttpConfiguration config = new HttpConfiguration();
            config.MapHttpAttributeRoutes();

            // First() throws if no JSON formatter is registered; a new HttpConfiguration includes
            // one.
            var formatters = config.Formatters.OfType<JsonMediaTypeFormatter>().First();
            formatters.SerializerSettings.DateFormatString    = UtiliyExtentions.DateFormatString;
            // Circular references are skipped instead of failing serialization.
            formatters.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            // Since action defaults to get, /api/x resolves to the get action of controller x.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { action = "get", id = RouteParameter.Optional }
            );

            // api start
            appBuilder.UseWebApi(config);

            // wwwRoot
            var fileServerOptions = new FileServerOptions
            {
                EnableDirectoryBrowsing = true,
                EnableDefaultFiles = true,
                FileSystem = new Microsoft.Owin.FileSystems.PhysicalFileSystem("WebRoot/CashFlow"),
                DefaultFilesOptions = { DefaultFileNames = { "index.html" } },
                StaticFileOptions = { ContentTypeProvider = new DorlevelCustomContentTypeProvider() },
                RequestPath = new PathString("/CashFlow")                
            };

            // This is added after Web API, so /CashFlow files are served only for requests the API
            // does not handle.
            appBuilder.UseFileServer(fileServerOptions);
        }
    }
}
