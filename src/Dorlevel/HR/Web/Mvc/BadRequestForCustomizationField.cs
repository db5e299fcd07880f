using System.Web.Mvc;

namespace Dorlevel.HR.Web.Mvc
{
    /// <summary>
    /// A JSON result that always sends status 400. The message or data object becomes the body.
    /// </summary>
    public class BadRequestForCustomizationField : JsonResult
    {
        public BadRequestForCustomizationField() { }

        public BadRequestForCustomizationField(string message)
        {
            Data = message;
        }

        public BadRequestForCustomizationField(object data)
        {
            Data = data;
        }

        public override void ExecuteResult(ControllerContext context)
        {
            // Set before base.ExecuteResult so the status is in place before the JSON is written.
            context.RequestContext.HttpContext.Response.StatusCode = 400;
            base.ExecuteResult(context);
        }
    }
}
