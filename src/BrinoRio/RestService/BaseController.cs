/*
 * Wraps Web API results in one envelope holding a success flag, error code, description and data,
 * built by helper methods that controllers inherit; it also reads the caller's IP from the OWIN
 * request and gives static files a JSON content type mapping.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System;
using Dorlevel.Common;

namespace BrinoRio.RestService
{
    public class CustomResponse<T>
    {
        public bool IsSuccessful { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDesc { get; set; }
        public T Data { get; set; }
    }

    public class BaseController : ApiController
    {
        public HttpResponseMessage ReturnError(Exception pExecption, HttpStatusCode pHttpStatusCode = HttpStatusCode.InternalServerError)
        {
            // Errors still go out with HTTP 200; the status only appears as its enum name in
            // ErrorCode, for example "InternalServerError", so clients must check IsSuccessful.
            return Request.CreateResponse(HttpStatusCode.OK, new CustomResponse<Exception>()
            {
                IsSuccessful = false,
                ErrorCode = pHttpStatusCode.ToString(),
                ErrorDesc = pExecption.Message,
                Data = null,
            });
        }

        public HttpResponseMessage ReturnError(HttpStatusCode pHttpStatusCode = HttpStatusCode.InternalServerError)
        {
            // The exception message is the status name, so ErrorDesc repeats ErrorCode.
            return ReturnError(new Exception(pHttpStatusCode.ToString()), pHttpStatusCode);
        }

        public HttpResponseMessage ReturnSuccess<T>(T pData)
        {
            return Request.CreateResponse(HttpStatusCode.OK, new CustomResponse<T>()
            {
                IsSuccessful = true,
                Data = pData,
            });
        }

        public string GetRemoteIP()
        {
            return Request.GetOwinContext().Request.RemoteIpAddress;
        }
    }

    public class DorlevelCustomContentTypeProvider : Microsoft.Owin.StaticFiles.ContentTypes.FileExtensionContentTypeProvider
    {
        public DorlevelCustomContentTypeProvider() : base()
        {
            // Lets the static file middleware serve .json files as application/json.
            Mappings.Add(".json", "application/json");

        }
    }
}
