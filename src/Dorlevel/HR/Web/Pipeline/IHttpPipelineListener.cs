using System.Web;
using System.Web.SessionState;
using Dorlevel.Framework.SsoService.SsoWeb.Common;

namespace Dorlevel.HR.Web.Pipeline
{
    /// <summary>
    /// Hooks a listener into the authenticate-request and post-handler-execute stages of a request.
    /// </summary>
    public interface IHttpPipelineListener
    {
        void AuthenticateRequestCallback();

        void PostRequestHandlerExecuteCallback();
    }

    public interface IHttpPipelineSsoTokenHandler
    {
        void AuthenticateToken();
        void PostAuthenticateToken();
    }
}
