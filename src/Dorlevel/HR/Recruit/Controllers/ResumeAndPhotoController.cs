using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Recruit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeAndPhotoController : NHrController
    {
        #region Photo
        public ActionResult PhotoEdit(int id,string gridName)
        {
            ViewBag.gridName=gridName;
            CvEntity cvEntity = new CvEntity();
            if (!id.ToString().IsEmpty())
            {
                cvEntity = RecruitDAO.GetCvDetails(id);
            }
            return View(cvEntity);
        }

        private byte[] ResizeImage(Stream s)
        {
            const int maxWidth = 100; //of thumbnail
            const int maxHeight = 80; //of thumbnail
            
            // The upload is decoded here, which moves the stream position; the early return below
            // rewinds it before copying the raw bytes.
            var uploadedImage = Image.FromStream(s);
            if (uploadedImage.Height < maxWidth && uploadedImage.Width < maxHeight)
            {
                // If the stream cannot seek, ReadFully copies only what is left after the current
                // position.
                if (s.CanSeek)
                    s.Position = 0;
                return ReadFully(s);
            }

            // The larger ratio decides the scale, so the result fits within 80 wide and 100 high
            // with the aspect ratio kept. For example, 400x300 gives ratios 5 and 3, so the scale
            // is 5 and the result is 80x60.
            double widthRatio = (double)uploadedImage.Width / (double)maxHeight;
            double heightRatio = (double)uploadedImage.Height / (double)maxWidth;
            double ratio = Math.Max(widthRatio, heightRatio);
            int newWidth = (int)Math.Floor(uploadedImage.Width / ratio);
            int newHeight = (int)Math.Floor(uploadedImage.Height / ratio);
            
            // The ARGB canvas is cleared to transparent so any pixel not covered by the drawn
            // image stays transparent. The result is saved as BMP.
            Bitmap thumbnail = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(thumbnail);
            g.Clear(Color.Transparent);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(uploadedImage, new Rectangle(0, 0, newWidth, newHeight),new Rectangle(0, 0, uploadedImage.Width, uploadedImage.Height), GraphicsUnit.Pixel);
            g.Dispose();
            uploadedImage.Dispose();

            MemoryStream ms = new MemoryStream();
            thumbnail.Save(ms, ImageFormat.Bmp);

            return ms.ToArray();
        }

        public ActionResult UploadAnImage()
        {           
            return View();
        }

        [HttpPost]
        public ActionResult UploadAnImage(HttpPostedFileBase postedFile, int id)
        {
            // Uses the bound parameter if present, otherwise the first file in the request. With
            // no file, nothing is stored and the response is empty in both cases.
            HttpPostedFileBase file = postedFile.Assigned() ? postedFile : Request.Files.Count > 0 ? Request.Files[0] : null; //gelen dosya kontrol ediliyor.            
            if (file.Assigned())
            {                
                RecruitDAO.UploadPhoto(ResizeImage(file.InputStream), id);
            }
            return Content("");
        }

        private byte[] ReadFully(Stream input)
        {
            // Copies in 16 KB chunks until Read returns 0.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, read);

                return ms.ToArray();
            }
        }

        byte[] ImageToByteArray(Image imageIn)
        {
            var ms = new MemoryStream();
            imageIn.Save(ms, ImageFormat.Gif);
            return ms.ToArray();
        }

        public ActionResult ShowPhoto(string id)
        {
            // Drops anything after the first "?", e.g. "42?t=1" becomes "42". A "?" at index 0 is
            // kept, so the integer conversion then throws.
            int index = id.IndexOf("?");
            id = (index > 0) ? id.Substring(0, index) : id;
            var data = RecruitDAO.GetCvDetails(Convert.ToInt32(id));
            return File(data.Photo, "image/jpeg");
        }
        #endregion

        #region Classic

        public ActionResult ClassicCv(int id)
        {
            ViewBag.CvId = id;
            return View();
        }

        public ActionResult AddClassicCv(int id)
        {
            ViewBag.CvId = id;
            var entity = BaseDAO.Get<CvEntity>(id);
            return View(entity);
        }

        [HttpPost]
        public ActionResult AddClassicCv(CvEntity entity)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                AddSuccessNotification();
                // On success the client closes the dialog. An invalid model shows the form again.
                return JavaScript("closeClassicCv();");
            }
            return View(entity);
        }
        #endregion


        #region CVDocuments
        public ActionResult CvDocuments(int id)
        {
            ViewBag.Id = id;           
           
            IList<CvDocumentEntity> pagedList = null;
            pagedList = new List<CvDocumentEntity>();
            IList<CvDocumentEntity> list = new List<CvDocumentEntity>();
            list = GetCvDocuments(id);
            foreach (var entity in list)
            {
                pagedList.Add(entity);
            }
            return View(pagedList);
        }

        private IList<CvEntity> _GetCandidateDetails(int id)
        {
            IList<CvEntity> items = BaseDAO.GetByExpression<CvEntity>(i => i.CvId == id);
            return items;
        }
        public IList<CvDocumentEntity> GetCvDocuments(int cvId)
        {
            CvDocumentEntity filterDoc;
            filterDoc = new CvDocumentEntity { Id = cvId };

            return GetDocumentSummary(filterDoc);
        }

        private IList<CvDocumentEntity> GetDocumentSummary(CvDocumentEntity filterDoc)
        {
            IList<IFilterDescriptor> filterDescriptors = new List<IFilterDescriptor>();
            filterDescriptors.Add(new FilterDescriptor("Id", FilterOperator.IsEqualTo, filterDoc.Id));
              
           
            IList<SortDescriptor> sortDescriptors =
                        new List<SortDescriptor>() { new SortDescriptor{ Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            // Returns only page 1 of 100 rows, newest Id first. Documents beyond the first 100 are
            // not returned.
            var resultDocList = CommonDAO.GetEntitiesByFilterAlias<CvDocumentEntity>(filterDescriptors, 1, 100, sortDescriptors);
            
            IList<CvDocumentEntity> result = new List<CvDocumentEntity>();
               for (int i = 0; i < resultDocList.PageOfResults.Count; i++)
              {
                  result.Add(resultDocList.PageOfResults.ElementAt(i));
              }
              
            return result;
        }
        #endregion
    }
}
