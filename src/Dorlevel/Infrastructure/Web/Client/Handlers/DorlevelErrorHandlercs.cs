using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Infrastructure.Web.Client.Common;
using System.Web;

namespace Dorlevel.Infrastructure.Web.Client.Handlers
{
    /// <summary>
    /// Dorlevel uygulamalarının herhangi bir dorlevel http modul hatası durumunda
    /// başlatıldığı page.
    /// </summary>
    public sealed class DorlevelErrorHandler : IHttpHandler
    {
        #region IHttpHandler Members

        public bool IsReusable
        {
            // No per-request state is kept, so one instance can serve every request.
            get { return true; }
        }

        public void ProcessRequest(System.Web.HttpContext context)
        {
            context.Response.Clear();
            context.Response.Write("<h2>");
            // Falls back to a fixed text when no initialization error was recorded.
            context.Response.Write(DorlevelManager.InitializationError.Assigned() ? DorlevelManager.InitializationError : "Application Error 001");
            context.Response.End();
        }

        #endregion
    }
}
