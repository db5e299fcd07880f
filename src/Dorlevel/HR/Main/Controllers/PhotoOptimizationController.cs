using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Framework.Core.Security.Authorization;


namespace Dorlevel.HR.Main.Controllers
{
	public class PhotoOptimizationController : NHrController
	{
		public ActionResult Index(bool isComeFromChart = false)
		{
			ViewBag.IsComeFromChart = isComeFromChart;
			return View();
		}

		public ActionResult OptimizationDialog()
		{
			return View();
        }

        [HttpPost]
        [HrActionAuthorize((short)406, 11, OperationType.Update)]
        public ActionResult OptimizeAll()
        {
            // Failures are only logged to Elmah, so the dialog closes with a success notice in
            // every case.
            try
            {
                var employeeList = BaseDAO.GetByExpression<EmployeeNameSurnameEntity>(i => i.Active == (int)Dorlevel.HR.Entity.YesNoEnum.Yes);
                foreach (var employee in employeeList)
                {
                    var employeePhotoList = BaseDAO.GetByExpression<EmployeePhotoEntity>(i => i.EmployeeId == employee.EmployeeId);
                    if (employeePhotoList.Count > 0)
                    {
                        // Only the first photo of each active employee is processed, and photos
                        // with PhotoSize 0 are skipped.
                        var photo = employeePhotoList.First();
                        var photoSize = photo.PhotoSize;
                        if (photoSize != 0)
                        {
                            MemoryStream ms = new MemoryStream(photo.Photo);
                            // A failing photo is logged and the loop moves on to the next
                            // employee.
                            try
                            {
                                photo.Photo = ResizeImage(ms);
                                BaseDAO.Update(photo);
                            }
                            catch (Exception ex)
                            {
                                ex.Message.LogMessageToElmah();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.LogMessageToElmah();
            }


            AddSuccessNotification();
            return JavaScript("Dorlevel.Window.close();");
        }

        /// <summary>
        /// Fits the image inside 80x100 while keeping its aspect ratio, and returns a 32bpp ARGB
        /// bitmap encoded as BMP.
        /// </summary>
        private byte[] ResizeImage(Stream s)
        {
            const int thumbnailHeight = 100;
            const int thumbnailWidth = 80;

            Image original = Image.FromStream(s);

            // Only images smaller in both dimensions keep their original bytes. The stream is
            // rewound because Image.FromStream has already read it.
            if (original.Height < thumbnailHeight && original.Width < thumbnailWidth)
            {
                if (s.CanSeek)
                    s.Position = 0;
                return ReadFully(s);
            }

            // Example: a 400x300 image gives xScale 5 and yScale 3, so scale 5 produces 80x60. An
            // 80x50 image gives scale 1 and is re-encoded at the same size.
            var xScale = (double)original.Width / thumbnailWidth;
            var yScale = (double)original.Height / thumbnailHeight;
            double scale = Math.Max(xScale, yScale);

            int thumbnailActualWidth = (int)Math.Floor(original.Width / scale);
            int thumbnailActualHeight = (int)Math.Floor(original.Height / scale);

            Bitmap thumbnail = new Bitmap(thumbnailActualWidth, thumbnailActualHeight, PixelFormat.Format32bppArgb);
            Graphics graphic = Graphics.FromImage(thumbnail);
            graphic.Clear(Color.Transparent);

            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphic.DrawImage(original, new Rectangle(0, 0, thumbnailActualWidth, thumbnailActualHeight), new Rectangle(0, 0, original.Width, original.Height), GraphicsUnit.Pixel);
            graphic.Dispose();
            original.Dispose();

            MemoryStream ms = new MemoryStream();
            thumbnail.Save(ms, ImageFormat.Bmp);
            return ms.ToArray();
        }

        private byte[] ReadFully(Stream input)
        {
            // Copies in 16 KB chunks until Read returns 0.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
    }
}
