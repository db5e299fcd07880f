using System;
using System.Web;
using System.Web.UI;
using Dorlevel.Services.NtfService.Comet.Notification;

namespace Dorlevel.Services.NtfService.Comet
{
    public class Global : System.Web.HttpApplication
    {

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once when the application domain starts, before the first request is handled, so
        /// the notification service connection is set up once per domain and again after each
        /// restart.
        /// </summary>
        protected void Application_Start(object sender, EventArgs e)
        {
            NtfClientManager.ConnectToService();
        }

    }
}
