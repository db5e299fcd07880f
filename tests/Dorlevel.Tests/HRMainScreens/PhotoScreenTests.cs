using System;
using System.Drawing;
using System.IO;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // The photo optimisation of 032 (PhotoOptimizationController.OptimizeAll) makes the active employees' large photos
    // thumbnails of at most 80 x 100, keeping their proportions.
    [Collection("GDI+")]
    public class PhotoScreenTests
    {
        [Fact]
        public void A_large_photo_of_an_active_employee_becomes_a_thumbnail()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.Equal("80x60", ScreenRequest.Run((PhotoRequest site) => site.Optimize()));
        }

        // the site's page filter (HtmlDecodeFilterAttribute's ConvertTurkishFilter, on every action) lets a picture that an
        // action sends (ImageUpload.ShowPhoto's JPEG) through as written, and still decodes a page
        [Fact]
        public void A_picture_sent_by_an_action_passes_the_page_filter_unchanged()
        {
            byte[] jpeg;
            using (var photo = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                photo.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            Assert.Equal(jpeg, Filtered(jpeg, "image/jpeg"));
            Assert.Equal("<b>ş & ğ</b>", System.Text.Encoding.UTF8.GetString(Filtered(System.Text.Encoding.UTF8.GetBytes("<b>ş &amp; &#287;</b>"), "text/html")));
        }

        // the response's content type as the action sets it (ShowPhoto's File(..., "image/jpeg"), a view's text/html)
        private static byte[] Filtered(byte[] written, string contentType)
        {
            var http = new System.Web.HttpContext(new System.Web.HttpRequest("", "http://localhost/", ""), new System.Web.HttpResponse(TextWriter.Null));
            http.Response.ContentType = contentType;
            var sent = new MemoryStream();
            System.Web.HttpContext.Current = http;
            try
            {
                var filter = new Dorlevel.Framework.Web.Mvc.ConvertTurkishFilter(sent, System.Web.HttpUtility.HtmlDecode);
                filter.Write(written, 0, written.Length);
                filter.Close();
            }
            finally
            {
                System.Web.HttpContext.Current = null;
            }
            return sent.ToArray();
        }
    }

    public class PhotoRequest : ScreenRequest
    {
        public string Optimize()
        {
            SignOn();
            int employeeId = 700000 + new Random().Next(100000);
            using (var photo = new Bitmap(800, 600))
            using (var stream = new MemoryStream())
            {
                photo.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                BaseDAO.Save(new EmployeePhotoEntity { EmployeeId = employeeId, Photo = stream.ToArray() });
            }
            using (var persister = new NPersister())
            {
                persister.CreateSQLQuery("update EMPLOYEE set Active = 1, EntityId = 1 where EmployeeId = " + employeeId).ExecuteUpdate();
                persister.Commit();
            }

            Execute(new PhotoOptimizationController(), "OptimizeAll", "POST", "");
            using (var thumbnail = Image.FromStream(new MemoryStream(BaseDAO.Get<EmployeePhotoEntity>(employeeId).Photo)))
                return thumbnail.Width + "x" + thumbnail.Height;
        }
    }
}
