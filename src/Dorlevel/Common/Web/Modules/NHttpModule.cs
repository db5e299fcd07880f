using System;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;
using System.Web;
using Dorlevel.Common.Web.Routing;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Web.Modules
{
    public sealed class NHttpModule : IHttpModule
    {
        #region public methods

        /// <summary>
        /// Adds the module without configuration entries. DynamicModuleUtility only accepts this
        /// during application pre-start.
        /// </summary>
        public static void Run()
        {
            DynamicModuleUtility.RegisterModule(typeof(NHttpModule));
        }

        #endregion

        #region IHttpModule Members

        public void Dispose()
        {
            //just implemented because its required for interface abstractation

        }

        public void Init(HttpApplication context)
        {
            context.PostMapRequestHandler += new EventHandler(context_PostMapRequestHandler);
            context.PostAuthorizeRequest += new EventHandler(context_PostAuthorizeRequest);
        }

        #endregion

        private void context_PostAuthorizeRequest(object sender, EventArgs e)
        {
            // Any failure, such as a type without a public parameterless constructor, leaves the
            // request with the handler the pipeline would use anyway.
            try
            {
                HttpApplication app = (HttpApplication)sender;

                HttpContext context = app.Context;

                string path = VirtualPathUtils.ClearParameters(VirtualPathUtils.NormalizeUrl(context.Request.RawUrl));

                NHttpHandler httpHandler = NHttpHandlerFactory.GetHttpHandler(path, context.Request.HttpMethod);

                if (httpHandler.Assigned())
                {
                    // Creates a new handler instance for every request.
                    IHttpHandler handler = (IHttpHandler)Activator.CreateInstance(httpHandler.Type);
                    // Remapping after authorization makes the pipeline skip its own handler
                    // mapping step.
                    context.RemapHandler(handler);
                }
            }
            catch
            {

            }
        }

        #region private methods

        private void context_PostMapRequestHandler(object sender, EventArgs e)
        {
            try
            {
                HttpApplication app = (HttpApplication)sender;
                HttpContext context = app.Context;

                string path = VirtualPathUtils.ClearParameters(VirtualPathUtils.NormalizeUrl(context.Request.RawUrl));

                NHttpHandler httpHandler = NHttpHandlerFactory.GetHttpHandler(path, context.Request.HttpMethod);

                if (httpHandler.Assigned())
                {
                    // Mapping has already run at this stage, so the handler is assigned directly
                    // and replaces whatever was mapped.
                    context.Handler = (IHttpHandler)Activator.CreateInstance(httpHandler.Type);
                }
            }
            catch
            {

            }
        }

        #endregion
    }

}
