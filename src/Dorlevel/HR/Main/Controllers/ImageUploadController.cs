/*
 * Handles company logos, B2E and recruit-portal images and CV photos through an upload, preview
 * and save workflow. SaveTemp resizes an upload into the server temp folder and returns its temp
 * name. The client keeps these as a JSON array of {fileName, tempFile} entries in tempFiles and
 * passes it to later calls. Add (POST) and SaveSelectedArea read the first entry's file,
 * optionally crop it, fit it to 510x320, pad it onto a background image when needed, and hand it
 * to SaveImage, whose typeId chooses where it is stored. RemoveTemp and Close delete temp files,
 * and the remaining actions list, show, download or delete stored images.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Helper;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Tracking;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Main.Controllers
{
    public class ImageUploadController : NHrController
    {
        #region Variables

        /// <summary>
        /// Target box for saved images: GenerateImageDimensions fits into 510x320, and the
        /// centering offsets for the background canvas are computed against these two values.
        /// </summary>
        private const int destinationWidth = 510;

        private const int destinationHeight = 320;

        /// <summary>
        /// Bounds for the grid thumbnail served by GetImage; ResizeImage takes height before width,
        /// so they are passed in that order.
        /// </summary>
        private const int thumbWidth = 102;

        private const int thumbHeight = 64;

        /// <summary>
        /// Bound applied to every upload in SaveTemp, so the temp image the client crops is never
        /// larger than 535x400.
        /// </summary>
        private const int screenWidth = 535;

        private const int screenHeight = 400;

        #endregion

        #region Properties

        #region Page Title

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.DocumentList); }
        }

        #endregion

        #endregion

        #region Initialize

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Builds the menu id by joining the decimal digits of the two enum values as text, so
            // a module value of 3 and a menu value of 12 would give "312" and then 312.
            MenuItemId = Convert.ToInt32(((int)ApplicationModuleEnum.Employees).ToString() + ((int)MenuHrEmployeesEnum.PeopleList).ToString());
        }

        #endregion

        #region Actions

        #region List(Document List)

        public ActionResult List()
        {
            return View();
        }

        #endregion

        #region _GetImageList

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetImageList(GridCommand command)
        {

            // Anonymous requests fall back to the configured default entity; signed-in users see
            // only their own company's documents.
            int entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated) entityId = LogonDetail.Current.CompanyId;
            command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, entityId));

            // The OR composite is added next to the entity filter, so rows must match the company
            // and be either a B2E logo or a logo document.
            CompositeFilterDescriptor compOne = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
            compOne.FilterDescriptors.Add(new FilterDescriptor("DocumentUploadType", FilterOperator.IsEqualTo, (int)CompanyDocumentTypeEnum.B2ELogo));
            compOne.FilterDescriptors.Add(new FilterDescriptor("DocumentUploadType", FilterOperator.IsEqualTo, (int)CompanyDocumentTypeEnum.Logo));
            command.FilterDescriptors.Add(compOne);

            IList<SortDescriptor> sortDescriptors = null;

            // Without a client sort the grid is ordered by descending Id, which shows the newest
            // uploads first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            // Paging is done in the query through command.Page and command.PageSize, so only one
            // page of summaries is loaded.
            PageOf<DocumentSummaryEntity> result = CommonDAO.GetEntitiesByFilterAlias<DocumentSummaryEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<DocumentSummaryEntity>("ImageList", result));
        }

        #endregion

        #region GetImage

        public ActionResult GetImage(int id)
        {
            DocumentEntity entity = BaseDAO.Get<DocumentEntity>(id);
            // Serves a 102x64-bounded preview of the stored document; images already smaller than
            // that on both sides are returned unchanged.
            return File(ResizeImage(entity.Content, thumbHeight, thumbWidth), "image/jpeg");
        }

        #endregion

        #region Show Photo

        public ActionResult ShowPhoto(string id)
        {

            // Cuts off anything from the first "?" onward; a "?" at index 0 is left in place
            // because only pos > 0 triggers the cut.
            int pos = id.IndexOf("?");
            id = pos > 0 ? id.Substring(0, pos) : id;

            int entityId = HRWebConfiguration.DefaultEntityId;

            if (LogonDetail.Current.IsAuthenticated)
                entityId = LogonDetail.Current.CompanyId;

            // When the setting's Value is exactly "True", the shared record with EntityId -1 is
            // used instead of the company's own, which matches the rule SaveImage uses when
            // writing with typeId 2.
            SettingsEntity setting = BaseDAO.GetByExpression<SettingsEntity>(t => t.Name == "UseGeneralSettingsOnRecruitPortal").FirstOrDefault();

            var isGeneralSetting = (setting != null && setting.Value == "True") ? YesNoEnum.Yes : YesNoEnum.No;

            if (isGeneralSetting == YesNoEnum.Yes)
            {
                entityId = -1;
            }

            // The lookup returns a list; the first row's Id is then used to load the full entity,
            // including its Image bytes.
            IList<RecruitSettingsEntity> list = BaseDAO.GetByExpression<RecruitSettingsEntity>(m => m.EntityId == entityId);

            if (list.Count == 0)
            {
                // With no settings row, a placeholder image from the theme folder is returned so
                // the img tag never breaks.
                string path = HttpContext.Server.MapPath("~/Content/hrtheme/images/no_picture.jpg");
                return File(System.IO.File.ReadAllBytes(path), "image/jpeg");
            }
            else
            {
                RecruitSettingsEntity entity = BaseDAO.Get<RecruitSettingsEntity>(list.ElementAt(0).Id);

                if (entity.Image != null && !entity.Image.IsEmpty())
                    return File(ResizeImage(entity.Image, 100, 200), "image/jpeg");
                else
                {
                    string path = HttpContext.Server.MapPath("~/Content/hrtheme/images/no_picture.jpg");
                    return File(System.IO.File.ReadAllBytes(path), "image/jpeg");
                }
            }
        }

        #endregion

        #region Show B2E Photo

        public ActionResult ShowB2EPhoto(string id)
        {

            int pos = id.IndexOf("?");
            id = pos > 0 ? id.Substring(0, pos) : id;

            // B2E settings are not filtered by company; the first row is shown, and SaveImage with
            // typeId 4 updates that same first row.
            IList<B2ESettingsEntity> list = BaseDAO.GetAll<B2ESettingsEntity>();

            if (list.Count == 0)
            {
                string path = HttpContext.Server.MapPath("~/Content/hrtheme/images/no_picture.jpg");
                return File(System.IO.File.ReadAllBytes(path), "image/jpeg");
            }
            else
            {
                B2ESettingsEntity entity = BaseDAO.Get<B2ESettingsEntity>(list.ElementAt(0).Id);

                if (entity.Image != null && !entity.Image.IsEmpty())
                    return File(ResizeImage(entity.Image, 100, 200), "image/jpeg");
                else
                {
                    string path = HttpContext.Server.MapPath("~/Content/hrtheme/images/no_picture.jpg");
                    return File(System.IO.File.ReadAllBytes(path), "image/jpeg");
                }
            }
        }

        #endregion

        #region GetTempImage

        public ActionResult GetTempImage(string fileName)
        {
            // Path.GetFileName keeps only the last path segment, so the read stays inside the temp
            // folder whatever directory parts the name carries.
            var FilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(fileName));
            return File(System.IO.File.ReadAllBytes(FilePath), "image/jpeg");
        }

        #endregion

        #region ResizeImage

        /// <summary>
        /// Scales an image to fit maxWidth x maxHeight while keeping its aspect ratio. It returns
        /// the input bytes untouched when both sides are strictly smaller, and it returns null for
        /// null input. The divider is the larger of the width and height ratios. For example,
        /// 1070x400 into 535x400 gives ratios 2.0 and 1.0, so the divider is 2.0 and the output is
        /// 535x200.
        /// </summary>
        private byte[] ResizeImage(byte[] imageBytes, int maxHeight, int maxWidth)
        {
            if (imageBytes != null)
            {
                MemoryStream ms = new MemoryStream();
                ms.Write(imageBytes, 0, imageBytes.Length);
                ms.Flush();
                ms.Seek(0, SeekOrigin.Begin);

                Image img = Image.FromStream(ms);

                // Both comparisons are strict, so an image exactly 535x400 still goes through the
                // redraw with a divider of 1.
                if (img.Height < maxHeight && img.Width < maxWidth)
                {
                    return imageBytes;
                }

                double resizeDivider = (double)img.Width / (double)maxWidth;
                double resizeDividerHeight = (double)img.Height / (double)maxHeight;

                // The larger divider belongs to the tighter bound, and using it keeps both sides
                // within their limits.
                if (resizeDivider < resizeDividerHeight)
                {
                    resizeDivider = resizeDividerHeight;
                }

                // Floor truncates, so the result can be a pixel short of the bound: 1000x333 into
                // 510x320 uses a divider of about 1.96, giving 510x169.
                int saveWidth = (int)Math.Floor(img.Width / resizeDivider);
                int saveHeight = (int)Math.Floor(img.Height / resizeDivider);

                // A 32-bit ARGB canvas cleared to transparent keeps any source transparency
                // instead of turning it black.
                Bitmap outImage = new Bitmap(saveWidth, saveHeight, PixelFormat.Format32bppArgb);
                Graphics gfx = Graphics.FromImage(outImage);
                gfx.Clear(Color.Transparent);
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gfx.DrawImage(img, new Rectangle(0, 0, saveWidth, saveHeight), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
                gfx.Dispose();
                img.Dispose();

                MemoryStream msOut = new MemoryStream();
                // The result is always encoded as BMP, whatever the source format was.
                outImage.Save(msOut, System.Drawing.Imaging.ImageFormat.Bmp);

                return msOut.ToArray();
            }
            else return null;
        }

        #endregion

        #region Remove

        /// <summary>
        /// Deletes the temp file of the tempFiles entry at index and echoes its file name, temp
        /// name and index back, so the client can drop that entry.
        /// </summary>
        public ActionResult RemoveTemp(string[] fileNames, string tempFiles, int index)
        {
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            dynamic obj = serializer.Deserialize<object>(tempFiles);

            var FilePath = Path.GetTempPath();

            var tempFile = Path.Combine(FilePath, Path.GetFileName((string)obj[index]["tempFile"]));

            System.IO.File.Delete(tempFile);

            return Json(new
            {
                fileName = obj[index]["fileName"],
                tempFile = Path.GetFileName(tempFile),
                index = index
            }, "text/plain");
        }

        #endregion

        #region Save Temp

        public ActionResult SaveTemp(HttpPostedFileBase documentAttach, string tempFiles)
        {
            // Prefers the bound parameter and otherwise takes the first file in the request; with
            // neither present an empty response is returned.
            HttpPostedFileBase attachment = documentAttach.Assigned() ? documentAttach : Request.Files.Count > 0 ? Request.Files[0] : null;

            if (attachment.Assigned())
            {
                Image imgPreview = null;
                try
                {
                    // GetTempFileName creates an empty, uniquely named file in the temp folder,
                    // which WriteAllBytes then overwrites with the resized image.
                    string tempFile = Path.GetTempFileName();

                    // The display name is the client's file name with "1" appended, so "logo.png"
                    // becomes "logo.png1"; SaveImage later takes the stored FileType from this
                    // name's extension.
                    string fileName = Path.GetFileName(attachment.FileName) + "1";
                    byte[] image = ResizeImage(ReadFully(attachment.InputStream), screenHeight, screenWidth);

                    System.IO.File.WriteAllBytes(tempFile, image);

                    // The image is loaded only to report its size. It is disposed in the finally
                    // block because Image.FromFile keeps the file locked, and later calls open or
                    // delete the file.
                    imgPreview = Image.FromFile(tempFile);

                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                    dynamic obj = serializer.Deserialize<object>(tempFiles);

                    return Json(new
                    {
                        fileName = fileName,
                        tempFile = Path.GetFileName(tempFile),
                        length = ((System.Collections.ICollection)obj).Count,
                        width = imgPreview.Width,
                        height = imgPreview.Height
                    }, "text/plain");
                }
                finally
                {
                    if (imgPreview.Assigned())
                        imgPreview.Dispose();
                }
            }
            else
                return Content("");
        }

        #endregion

        #region Read Input Stream

        private byte[] ReadFully(Stream input)
        {
            // Copies the stream in 16 KB chunks until Read returns 0, so uploads of any size end
            // up in a single array.
            byte[] buffer = new byte[16 * 1024];

            using (MemoryStream ms = new MemoryStream())
            {
                int read;

                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, read);

                return ms.ToArray();
            }
        }

        #endregion

        #region Close

        [HttpPost]
        public ActionResult Close(DocumentEntity entity, string tempFiles)
        {
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            // Cancelling the dialog removes every temp file listed by the client and tells the
            // grid the transaction is finished; nothing is saved.
            dynamic obj = serializer.Deserialize<object>(tempFiles);

            var FilePath = Path.GetTempPath(); string tempFile = string.Empty;

            if (tempFiles.Assigned())
            {
                foreach (var value in obj)
                {
                    tempFile = Path.Combine(FilePath, Path.GetFileName((string)value["tempFile"]));
                    System.IO.File.Delete(tempFile);
                }
            }

            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "ImageList"));
        }

        #endregion

        #region Add

        public ActionResult Add(int typeId, int? id)
        {
            // typeId and id are carried to the view through ViewBag so the form can post them back
            // to Add or SaveSelectedArea.
            ViewBag.TypeId = typeId;
            ViewBag.Id = id;

            return View("");
        }

        #endregion

        #region Save Selected Area

        /// <summary>
        /// Crops the first temp image to the client's selection and stores it through SaveImage.
        /// coordinates is a JSON object with x1, y1, x2 and y2 in pixels of the temp image, which
        /// is at most 535x400.
        /// </summary>
        [HttpPost]
        public ActionResult SaveSelectedArea(string tempFiles, string coordinates, int typeId, int? id, string type)
        {
            if (tempFiles.Assigned())
            {
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                dynamic obj = serializer.Deserialize<object>(tempFiles);

                string temporaryFile = string.Empty;

                var FilePath = Path.GetTempPath();

                // Only the first tempFiles entry is used; any further entries are ignored here.
                temporaryFile = Path.Combine(FilePath, Path.GetFileName((string)obj[0]["tempFile"]));

                if (coordinates.Assigned())
                {
                    dynamic objCoordinates = serializer.Deserialize<object>(coordinates);

                    var x1 = objCoordinates["x1"];
                    var x2 = objCoordinates["x2"];
                    var y1 = objCoordinates["y1"];
                    var y2 = objCoordinates["y2"];

                    try
                    {
                        Bitmap sourceBitmap = new Bitmap(temporaryFile);

                        // Width and height are x2 - x1 and y2 - y1, so the selection is expected
                        // to run from its top-left to its bottom-right corner.
                        Rectangle cropRect = new Rectangle(x1, y1, x2 - x1, y2 - y1);

                        PixelFormat pxf = sourceBitmap.PixelFormat;

                        var target = sourceBitmap.Clone(cropRect, pxf);

                        var croppedWidth = target.Width;
                        var croppedHeight = target.Height;

                        // Example: a 300x200 crop is smaller on both sides, giving ratios 1.7 and
                        // 1.6; the smaller, 1.6, yields 480x320.
                        Size size = GenerateImageDimensions(croppedWidth, croppedHeight, destinationWidth, destinationHeight);

                        Bitmap sendBitmap = new Bitmap(target, size);

                        // font.png serves as the canvas. Offsets are computed against 510x320, and
                        // the fitted image is drawn at its own size onto it.
                        String path = System.Web.HttpContext.Current.Server.MapPath("~/Content/hrtheme/images/font.png");

                        Bitmap B2EFontBitmap = new Bitmap(path);
                        Graphics B2EFontGraph = Graphics.FromImage(B2EFontBitmap);

                        // A narrower image is centered horizontally, so 480 wide is drawn at
                        // x=(510-480)/2=15. Otherwise a shorter image is centered vertically, and
                        // a full 510x320 result is saved without the canvas.
                        if (sendBitmap.Width < destinationWidth)
                        {
                            B2EFontGraph.DrawImage(sendBitmap, (destinationWidth - sendBitmap.Width) / 2, 0);

                            SaveImage(B2EFontBitmap, obj[0]["fileName"], typeId, id, type);
                        }
                        else if (sendBitmap.Height < destinationHeight)
                        {
                            B2EFontGraph.DrawImage(sendBitmap, 0, (destinationHeight - sendBitmap.Height) / 2);

                            SaveImage(B2EFontBitmap, obj[0]["fileName"], typeId, id, type);
                        }
                        else
                        {
                            SaveImage(sendBitmap, obj[0]["fileName"], typeId, id, type);
                        }

                        target.Dispose();
                        sourceBitmap.Dispose();
                    }
                    finally
                    {
                        // The temp file is deleted in the finally block, so it goes whether the
                        // crop and save succeed or throw.
                        System.IO.File.Delete(temporaryFile);
                    }
                }
                else
                {
                    // Without a selection an alert script is returned, and because the delete sits
                    // only in the branch above, the temp file stays for a later attempt.
                    return this.JavaScript("alert('Seçili alan kullanarak kaydetme işlemi yapabilmek için lütfen fotoğraf üzerinde bir alan seçiniz.')");
                }
            }

            // The script chosen by typeId refreshes the matching part of the page. Any typeId
            // other than 2 or 4 reloads the quick resume, and a null id concatenates as nothing,
            // which gives loadQuickResume().
            AddSuccessNotification();

            if (typeId == 2)
            {
                return this.JavaScript(string.Format("TransactionCompleted('{0}'); refreshPhoto();", "ImageList"));
            }
            else if (typeId == 4)
            {
                return this.JavaScript(string.Format("TransactionCompleted('{0}'); refreshB2ELogo();", "ImageList"));
            }
            else
            {
                return this.JavaScript(string.Format("TransactionCompleted('{0}'); loadQuickResume(" + id + ");", "ImageList"));
            }
        }

        #endregion

        #region Save Image

        /// <summary>
        /// Encodes the image as JPEG and stores the bytes in the place chosen by typeId. 1 adds a
        /// company document with its company link, 2 sets the recruit-portal image, 3 sets the
        /// photo of CV id, and 4 sets the B2E settings image. Other values encode the image but
        /// store nothing.
        /// </summary>
        private void SaveImage(Image image, string fileName, int typeId, int? id, string type)
        {
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Jpeg);

            byte[] pic = stream.ToArray();

            string fileType = Path.GetExtension(fileName);

            string companyDocumentType = null;

            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            // type is parsed as JSON, so the client sends a quoted string such as "B2E". A value
            // of B2E selects the B2E logo document type, and anything else selects the plain logo.
            dynamic _crop = serializer.Deserialize<object>(type);

            if (_crop == "B2E")
            {
                companyDocumentType = CompanyDocumentTypeEnum.B2ELogo.ToString();
            }
            else
            {
                companyDocumentType = CompanyDocumentTypeEnum.Logo.ToString();
            }

            if (typeId == 1)
            {
                DocumentEntity documentEntity = new DocumentEntity()
                {
                    TableTypeId = (int)DocumentTableTypeEnum.Company,
                    DocumentGroupId = null,
                    FileName = fileName,
                    FileType = fileType.StartsWith(".") ? fileType.Remove(0, 1) : fileType,
                    Description = null,
                    InsertedBy = LogonDetail.Current.UserId,
                    InsertDate = DateTime.Now,
                    UpdateDate = null,
                    ContentLength = pic.Length,
                    Content = pic,
                    WindowsCode = companyDocumentType,
                    StorageType = DocStorageTypeEnum.Database
                };

                BaseDAO.Save(documentEntity);

                // The document is read back by the Id held on the saved entity, and that Id is the
                // one the link row points to.
                DocumentEntity document = BaseDAO.Get<DocumentEntity>(documentEntity.Id);

                CompanyDocumentEntity companyDocumentEntity = new CompanyDocumentEntity()
                {
                    DocumentId = document.Id
                };

                int entityId = HRWebConfiguration.DefaultEntityId;

                if (LogonDetail.Current.IsAuthenticated)
                    entityId = LogonDetail.Current.CompanyId;

                // The link row's Id is set to the company entity id rather than to a generated
                // key.
                companyDocumentEntity.Id = entityId;
                if (_crop.Equals("B2E"))
                {
                    companyDocumentEntity.CompanyDocumentType = CompanyDocumentTypeEnum.B2ELogo;
                }
                else
                {
                    companyDocumentEntity.CompanyDocumentType = CompanyDocumentTypeEnum.Logo;
                }
                

                BaseDAO.Save(companyDocumentEntity);

                // The slider images for the company are reloaded so the new logo shows on the next
                // page load.
                SliderHelper.GetInstance(entityId).ReloadSliderImages(entityId);
            }
            else if (typeId == 2)
            {
                int entityId = HRWebConfiguration.DefaultEntityId;

                if (LogonDetail.Current.IsAuthenticated)
                    entityId = LogonDetail.Current.CompanyId;

                SettingsEntity setting = BaseDAO.GetByExpression<SettingsEntity>(t => t.Name == "UseGeneralSettingsOnRecruitPortal").FirstOrDefault();

                var isGeneralSetting = (setting != null && setting.Value == "True") ? YesNoEnum.Yes : YesNoEnum.No;

                if (isGeneralSetting == YesNoEnum.Yes)
                {
                    // Same setting rule as ShowPhoto: when general settings are on, the shared -1
                    // row is read and written, so the image saved here is the one ShowPhoto
                    // serves.
                    entityId = -1;
                }

                RecruitSettingsEntity settingsEntity = BaseDAO.GetByExpression<RecruitSettingsEntity>(m => m.EntityId == entityId).FirstOrDefault();
                if (settingsEntity != null)
                {
                    RecruitSettingsEntity updateEntity = settingsEntity;
                    if (isGeneralSetting == YesNoEnum.Yes)
                    {
                        // NoAutoEntityId is set together with the fixed -1 EntityId on both the
                        // update and create paths.
                        updateEntity.NoAutoEntityId = true;
                        updateEntity.EntityId = -1;
                    }
                    updateEntity.Image = pic;
                    BaseDAO.Update(updateEntity);
                }
                else
                {
                    RecruitSettingsEntity createEntity = new RecruitSettingsEntity();
                    if (isGeneralSetting == YesNoEnum.Yes)
                    {
                        createEntity.NoAutoEntityId = true;
                        createEntity.EntityId = -1;
                    }
                    createEntity.Image = pic;
                    BaseDAO.Save(createEntity);
                }
            }
            else if (typeId == 3)
            {
                // id must name an existing CV, whose Photo is replaced by the new JPEG bytes.
                CvEntity cv = BaseDAO.Get<CvEntity>(id);
                cv.Photo = pic;

                BaseDAO.Update(cv);
            }
            else if (typeId == 4)
            {
                IList<B2ESettingsEntity> list = BaseDAO.GetAll<B2ESettingsEntity>();
                B2ESettingsEntity b2eEntity = new B2ESettingsEntity();

                // Only one B2E settings row is kept. The first existing row is updated, and
                // otherwise a new row is created with a fixed header text.
                if (list.Count > 0)
                {
                    b2eEntity = list.First();
                    b2eEntity.Image = pic;

                    BaseDAO.Update(b2eEntity);
                }
                else
                {
                    b2eEntity.Image = pic;
                    b2eEntity.B2EHeader = "Deneme";

                    BaseDAO.Save(b2eEntity);
                }
            }
        }

        #endregion

        #region Generate Image Dimensions

        /// <summary>
        /// Returns a size that fits currW x currH into destW x destH while keeping the aspect
        /// ratio, truncating to whole pixels. Images smaller on both sides are scaled up, and those
        /// larger on both are scaled down by the smaller ratio. When only one side exceeds its
        /// bound, that side alone sets the ratio, and otherwise the size is unchanged.
        /// </summary>
        private Size GenerateImageDimensions(int currW, int currH, int destW, int destH)
        {
            double imgRatio = 1;
            double ratio = 0;
            double ratio2 = 0;

            //If both sides are smaller or both are larger
            //than the destination, scale to fit.
            if ((currW < destW && currH < destH) || (currW > destW && currH > destH))
            {
                ratio = Convert.ToDouble(destW) / Convert.ToDouble(currW);

                ratio2 = Convert.ToDouble(destH) / Convert.ToDouble(currH);

                //Take the smaller ratio as the
                //scale amount.
                if (ratio < ratio2)
                {
                    imgRatio = ratio;
                }
                else
                {
                    imgRatio = ratio2;
                }
            }
            else if (currH > destH)
            {
                imgRatio = Convert.ToDouble(destH) / Convert.ToDouble(currH);
            }
            else if (currW > destW)
            {
                imgRatio = Convert.ToDouble(destW) / Convert.ToDouble(currW);
            }

            return new Size((int)(currW * imgRatio), (int)(currH * imgRatio));
        }

        #endregion

        #region Save

        [HttpPost]
        public ActionResult Add(string tempFiles, int typeId, int? id, string type)
        {
            if (tempFiles.Assigned())
            {
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                dynamic obj = serializer.Deserialize<object>(tempFiles);

                string temporaryFile = string.Empty;

                var FilePath = Path.GetTempPath();

                temporaryFile = Path.Combine(FilePath, Path.GetFileName((string)obj[0]["tempFile"]));

                Bitmap sourceBitmap = new Bitmap(temporaryFile);

                int originalWidth = sourceBitmap.Width;
                int originalHeight = sourceBitmap.Height;

                Size thumbnailDimensions = GenerateImageDimensions(originalWidth, originalHeight, destinationWidth, destinationHeight);

                int newWidth = thumbnailDimensions.Width;
                int newHeight = thumbnailDimensions.Height;

                // This Bitmap constructor scales the source to the given width and height in one
                // step.
                Bitmap finalBitmap = new Bitmap(sourceBitmap, newWidth, newHeight);

                string B2EBitmapFilePath = System.Web.HttpContext.Current.Server.MapPath("~/Content/hrtheme/images/font.png");

                Bitmap B2EFontBitmap = new Bitmap(B2EBitmapFilePath);
                Graphics B2EFontGraph = Graphics.FromImage(B2EFontBitmap);

                if (finalBitmap.Width < destinationWidth)
                {
                    B2EFontGraph.DrawImage(finalBitmap, (destinationWidth - finalBitmap.Width) / 2, 0);

                    SaveImage(B2EFontBitmap, obj[0]["fileName"], typeId, id, type);
                }
                else if (finalBitmap.Height < destinationHeight)
                {
                    B2EFontGraph.DrawImage(finalBitmap, 0, (destinationHeight - finalBitmap.Height) / 2);

                    SaveImage(B2EFontBitmap, obj[0]["fileName"], typeId, id, type);
                }
                else
                {
                    SaveImage(finalBitmap, obj[0]["fileName"], typeId, id, type);
                }

                // The source bitmap is disposed before the delete because the open Bitmap holds
                // the file.
                sourceBitmap.Dispose();
                
                System.IO.File.Delete(temporaryFile);
            }

            AddSuccessNotification();

            if (typeId == 2)
            {
                return this.JavaScript(string.Format("TransactionCompleted('{0}'); refreshPhoto();", "ImageList"));
            }
            else if (typeId == 4)
            {
                return this.JavaScript(string.Format("TransactionCompleted('{0}'); refreshB2ELogo();", "ImageList"));
            }
            else
            {
                return this.JavaScript(string.Format("TransactionCompleted('{0}'); loadQuickResume(" + id + ");", "ImageList"));
            }
        }

        #endregion

        #region Delete

        public ActionResult Delete(int id)
        {
            // The confirmation view needs only the Id, so no database read is done here.
            DocumentSummaryEntity entity = new DocumentSummaryEntity();
            entity.Id = id;

            return View(entity);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {

            // Removes the first company link pointing at the document before the document itself,
            // then reloads the slider so the removed logo disappears.
            DocumentSummaryEntity entity = BaseDAO.Get<DocumentSummaryEntity>(id);

            // Delete
            IList<CompanyDocumentEntity> list = BaseDAO.GetByExpression<CompanyDocumentEntity>(i => i.DocumentId == id);
            BaseDAO.Delete(list.ElementAt(0));
            BaseDAO.Delete(entity);

            int entityId = HRWebConfiguration.DefaultEntityId;

            if (LogonDetail.Current.IsAuthenticated)
                entityId = LogonDetail.Current.CompanyId;

            SliderHelper.GetInstance(entityId).ReloadSliderImages(entityId);

            AddSuccessNotification();

            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "ImageList"));
        }

        #endregion

        #region Download

        public FileResult Download(int id)
        {
            DocumentEntity entity = BaseDAO.Get<DocumentEntity>(id);

            // Returns the stored bytes unchanged as a generic binary download under the document's
            // stored file name.
            return File(entity.Content, "application/octet-stream", entity.FileName);
        }

        #endregion

        #endregion
    }
}
