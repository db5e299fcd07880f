using System.Web;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Web.Pipeline
{
    /// <summary>
    /// Forwards pipeline events to one SSO token handler. DontUseJavaAsLogin picks which handler,
    /// once per instance.
    /// </summary>
    public class HrCustomHttpPipeline : IHttpPipelineListener
    {
        private readonly IHttpPipelineSsoTokenHandler ssoHandler;

        public HrCustomHttpPipeline()
        {
            if (SettingsHelper.DontUseJavaAsLogin)
            {
                ssoHandler = new SsoBasicTokenHandler();
            }
            else
            {
                ssoHandler = new SsoWebSocketTokenHandler();
            }
        }

        public void AuthenticateRequestCallback()
        {
            ssoHandler.AuthenticateToken();
        }

        public void PostRequestHandlerExecuteCallback()
        {
            ssoHandler.PostAuthenticateToken();
        }
    }
}
