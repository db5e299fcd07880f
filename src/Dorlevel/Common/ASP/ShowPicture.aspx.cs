/*
 * Serves an image over HTTP, picking its source from the query string: "data" text turned into
 * bytes, a picture fetched by "id", or a fetch for the "uniqueId" value "-1". Both fetches pass
 * "active" to OrgChartDbOperations.ShowImage, and the chosen stream is copied to the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Common;
using OrgChart;

namespace Dorlevel.Common.ASP
{
    public class ShowPicture : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string pictureUniqueId;
            System.IO.Stream resultStream = null;

            string isActive = context.Request.QueryString["active"];

            using (var orgChartDB = new OrgChartDbOperations())
            {
                if (context.Request.QueryString["data"] != "" && context.Request.QueryString["data"] != null)
                {
                    context.Response.ContentType = "image/jpeg";
                    // ISO-8859-1 maps each character code 0–255 to one byte of that value, so "AB"
                    // becomes 0x41 0x42.
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("iso-8859-1");
                    Byte[] b = enc.GetBytes(context.Request["data"]);
                    resultStream = new System.IO.MemoryStream(b);
                }
                else if (!string.IsNullOrWhiteSpace(context.Request.QueryString["id"]))
                {
                    pictureUniqueId = context.Request.QueryString["id"];
                    context.Response.ContentType = "image/jpeg";

                    resultStream = orgChartDB.ShowImage(pictureUniqueId, isActive);
                }
                else if (context.Request.QueryString["uniqueId"] == "-1")
                {
                    resultStream = orgChartDB.ShowImage(context.Request.QueryString["uniqueId"], isActive);
                }

                // If no branch matched, nothing is written and the body stays empty.
                if (resultStream != null)
                {
                    byte[] buffer = new Byte[4096];

                    int bytesRead = resultStream.Read(buffer, 0, 4096);
                    // Read returns 0 only at end of stream, so 10000 bytes go out as 4096, 4096
                    // and 1808.
                    while (bytesRead > 0)
                    {
                        context.Response.OutputStream.Write(buffer, 0, bytesRead);
                        bytesRead = resultStream.Read(buffer, 0, 4096);
                    }
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET use a new handler instance for each request.
                return false;
            }
        }
    }
}
