using Dorlevel.Common;
using Dorlevel.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace BrinoRio.RestService
{
    /// <summary>
    /// Any request without a parseable NetContextInfo header gets a 401 with a plain-text body.
    /// </summary>
    public class NetContext : AuthorizationFilterAttribute
    {
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (isValidNetContext(actionContext.Request))
            {
                base.OnAuthorization(actionContext);
            }
            else
            {
                actionContext.Response = new HttpResponseMessage(HttpStatusCode.Unauthorized);
                actionContext.Response.Content = new StringContent("Invalid NetContextInfo", Encoding.UTF8);
            }
        }

        private bool isValidNetContext(HttpRequestMessage Request)
        {
            try
            {
                // GetReport is exempt by action name, so renaming its ActionName would make that
                // action require the header too.
                if (Request.GetActionDescriptor().ActionName == "GetReport") return true;

                var netcontext = Request.GetNetContextInfo();

                // GetNetContextInfo returns null for a missing, empty or undecodable header, so
                // this one check covers all three cases.
                return netcontext.isAssigned();
            }
            catch (Exception)
            {
                // Any failure here, including a missing action descriptor, counts as unauthorized.
                return false;
            }
        }
    }

    /// <summary>
    /// This answers 401 with no body unless the Trustedkey header passes IsTrustedDorlevelApp.
    /// </summary>
    public class DorlevelTrursted : AuthorizationFilterAttribute
    {
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (IsTrustedDorlevelApp(actionContext.Request))
            {
                base.OnAuthorization(actionContext);
            }
            else
            {
                actionContext.Response = new HttpResponseMessage(HttpStatusCode.Unauthorized);
            }
        }

        public bool IsTrustedDorlevelApp(HttpRequestMessage Request)
        {
            try
            {
                // The order matters: LogoCrypt decryption first, then Base64, then UTF-8. A
                // missing header or a failure at any step ends in the catch and returns false.
                string token = new LogoCrypt().Decrypt(Request.GetDorlevelTrustedKey());
                byte[] data = Convert.FromBase64String(token);
                token = Encoding.UTF8.GetString(data);

                // This is a substring match, so any text around the marker still passes.
                return token.Contains("L0G0.DORLEVEL");
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
