/*
 * Serves the voucher printing and design pages. GET Print prepares a view with the voucher type
 * and design details. POST Print and SavePdf add user parameters taken from the request to the
 * bound DTO, then hand it to a renderer or to the PDF business object. Design records are saved,
 * deleted and looked up through DesignDAO and BaseDAO, and each design can have a background image
 * uploaded, validated, read and removed. User parameters are form or query-string values whose
 * keys carry the _PRT_USER_PRM prefix. Metadata, design XML and design lists go back to client
 * widgets as XML, plain text or JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Design;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Resource;
using Dorlevel.Printing.Render;


namespace Dorlevel.HR.Main.Controllers
{
    public class PrintingController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Printing_CATEGORY_Chart_title);
            }
        }

        [HttpGet]
        public ActionResult Print(VoucherTypeEnum? voucherType, long? voucherId, string fullpage, int? designId = 0)
        {
            ViewBag.FullPage = fullpage;
            // A missing voucher type falls back to EducationForm and a missing id to 0, so the
            // view gets a filled DTO in every case.
            var model = new PrintingRequestDTO()
                            {
                                VoucherType = voucherType ?? VoucherTypeEnum.EducationForm,
                                VoucherId = voucherId ?? 0
                            };

            ViewBag.DesignCode = designId;
            // A design name is looked up only when the id is not 0. With the default of 0, the
            // view gets a design code but no name.
            if(designId != 0)
            { ViewBag.DesignName = Framework.Core.DataAccess.BaseDAO.Get<Entity.Design.DesignEntity>(designId).Name; }

            ViewBag.VoucherType = model.VoucherType;

            return View(model);
        }

        [HttpPost]
        public ActionResult Print(PrintingRequestDTO model)
        {
            // User parameters are read from the live request rather than from model binding, so
            // they must be set before the renderer sees the DTO.
            model.UserParams = this.ParseUserParameters();
            // The factory picks a renderer by voucher type, and the renderer's result is
            // serialized to JSON for the client.
            var renderer = PrintingRendererFactory.Create(model.VoucherType);
            return Json(renderer.Render(model));
        }

        [HttpPost]
        public ActionResult SavePdf(PrintingRequestDTO model)
        {
            ViewBag.VoucherType = model.VoucherType;
            model.UserParams = this.ParseUserParameters();
            // The design id comes from the posted DesignId.Code field, not from binding.
            // Convert.ToInt32 gives 0 for a missing field and throws on non-numeric text.
            model.DesignId = Convert.ToInt32(Request.Form["DesignId.Code"]);
            // The PDF bytes are fully built into an array inside the using block, so disposing the
            // generator on return leaves the file result intact.
            using (var pdfGenerator = new Business.Printing.PrintingBusiness())
            {
                byte[] fileContent = pdfGenerator.GeneratePdfStream(model);
                Response.Clear();
                // The header value is built from the translated voucher type name and the PDF
                // content type.
                Response.AddHeader("content-disposition", Lib.Helpers.Printing.RenderingOptions.GetReportName(Framework.Resource.NLanguageResource.Translate(model.VoucherType), Lib.Helpers.Printing.PrintingContentTypeEnum.PDF));

                var viewData = new FileContentResult(fileContent, Lib.Helpers.Printing.RenderingOptions.GetContentType(Lib.Helpers.Printing.PrintingContentTypeEnum.PDF));

                return viewData;
            }

        }

        [HttpPost]
        public ActionResult SaveDesign(Main.Models.DesignModel model)
        {
            Dorlevel.HR.DataAccess.Common.DesignDAO.Save(model.Entity);

            this.AddSuccessNotification();

            return Json(model);
        }

        [HttpPost]
        public ActionResult DeleteDesign(int designId)
        {
            var design = Framework.Core.DataAccess.BaseDAO.Get<Entity.Design.DesignEntity>(designId);
            Framework.Core.DataAccess.BaseDAO.Delete(design);
            this.AddSuccessNotification();
            return Json("");
        }

        [HttpGet]
        public ActionResult SaveDesignBgImage(int designId, int voucherTypeId)
        {
            ViewBag.DesignId = designId;
            ViewBag.VoucherTypeId = voucherTypeId;
            return View();
        }

        [HttpPost]
        public ActionResult SaveDesignBgImage(int designId, int voucherTypeId, HttpPostedFileBase file)
        {
            ViewBag.DesignId = designId;
            // Validation runs in two passes: first on the upload itself, then on the bytes read
            // from it. Any nonempty message skips the save and is shown on the redisplayed view.
            var findError = ValidateBgImage(file);
            if (String.IsNullOrEmpty(findError))
            {
                byte[] imageData = new byte[file.ContentLength];
                // The upload is copied into a buffer sized from ContentLength with a single Read
                // call.
                file.InputStream.Read(imageData, 0, imageData.Length);
                findError = ValidateBgImageSizeRation(imageData);
                if (String.IsNullOrEmpty(findError))
                {
                    try
                    {
                        DesignDAO.SaveBgImage(Convert.ToInt64(designId), imageData);
                        this.AddNotification("Resim başarıyla yüklendi.", ControllerNotificationType.Success);
                    }
                    catch (Exception ex)
                    {
                        this.AddNotification(ex.Message, ControllerNotificationType.Success);
                    }
                    // After a save attempt, whether it succeeded or threw, the user returns to the
                    // Print page for the same voucher type and design.
                    return RedirectToAction("Print", "../HRMain/Printing", new { voucherType = (VoucherTypeEnum)voucherTypeId, designId = designId });
                }
            }
            ModelState.AddModelError(String.Empty, findError);
            return View();
        }

        private string ValidateBgImage(HttpPostedFileBase file)
        {
            var result = String.Empty;
            // When Assigned fails or the length is 0, the select-an-image message is returned. For
            // a present file both checks run, and if both fail the format message wins because it
            // is assigned last. Example: a 2,000,000-byte GIF returns the format message.
            if (file.Assigned() && file.ContentLength > 0)
            {
                // The limit is 1248576 bytes; a file of exactly that length passes the size check.
                if (file.ContentLength > 1248576) //1.2 Mb
                    result = "Dizayn arka plan resmi 1.2 Mb'dan daha büyük olamaz.";

                if (!file.ContentType.Equals("image/png", StringComparison.InvariantCultureIgnoreCase) &&
                    !file.ContentType.Equals("image/jpeg", StringComparison.InvariantCultureIgnoreCase))
                    result = "JPEG ya da PNG formatındaki resimleri arka plan olarak ayarlayabilirsiniz.";
            }
            else
                result = "Arka plan için resim seçiniz.";
            return result;
        }

        private string ValidateBgImageSizeRation(byte[] imageData)
        {
            var result = String.Empty;

            return result;
        }

        public ActionResult GetDesignBgImage(long designId)
        {
            // Stored bytes are returned with an image/png content type. When nothing is assigned,
            // the action returns null instead of a result object.
            var imageData = DesignDAO.GetBgImage(designId);
            if (imageData.Assigned())
            {
                return new FileContentResult(imageData, "image/png");
            }
            return null;
        }
        
        [HttpPost]
        public ActionResult DeleteDesignBgImage(long designId)
        {
            DesignDAO.DeleteBgImage(designId);
            return Json("");
        }
        
        [HttpGet]
        public ActionResult GetDesignMetaData(VoucherTypeEnum voucherType)
        {
            // The generator chosen by voucher type produces the metadata XML, which is sent as
            // UTF-8 text/xml.
            return new ContentResult
            {
                Content = PrintingMetaDataGeneratorFactory.Create(voucherType).GenerateDesignMetaData(),
                ContentEncoding = System.Text.Encoding.UTF8,
                ContentType = "text/xml"
            };
        }

        [HttpGet]
        public ActionResult GetDesignData(VoucherTypeEnum voucherType, int designId)
        {
            // The design's stored XmlData is returned as UTF-8 plain text.
            var xml = Dorlevel.HR.DataAccess.Common.DesignDAO.GetById(designId);
            return new ContentResult { Content = xml.XmlData, ContentType = "text/plain", ContentEncoding = System.Text.Encoding.UTF8 };
        }

        [HttpGet]
        public ActionResult GetPrintingDesigns(VoucherTypeEnum voucherType)
        {
            return View();
        }

        public ActionResult GetAbsenteeRequestDesigns(string text, string parentValue)
        {
            Expression<Func<DesignEntity, bool>> lambda = null;
            int number = 0;
            // A numeric parentValue limits results to designs of that voucher type. Otherwise
            // lambda stays null and no voucher filter is passed.
            if (Int32.TryParse(parentValue, out number))
            {
                lambda = c => c.VoucherType == (VoucherTypeEnum)number;
            }
            // The keyword is matched against Code and Name, with page arguments 1 and 10. The
            // VoucherType list is passed to NJson along with the result.
            return NJson(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetPageOfEntitiesByKeyword<DesignEntity>(text, new[] { "Code", "Name" }, null, 1, 10, lambda), new List<string> { "VoucherType" });
        }

        public ActionResult UserParameters(VoucherTypeEnum voucherType, int designId)
        {
            ViewBag.UserParameters = PrintingMetaDataGeneratorFactory.Create(voucherType).GetUserParameters(designId);
            return View();
        }

        [HttpGet]
        public ActionResult LookUp()
        {
            return View();
        }

        /// <summary>
        /// Form keys are read first, then query-string keys. A stripped name already added from the
        /// form is skipped, so the form value wins. Example: form _PRT_USER_PRMX=A and query
        /// _PRT_USER_PRMX=B give X=A. Replace removes every occurrence of the prefix, not only the
        /// leading one.
        /// </summary>
        private Dictionary<string, string> ParseUserParameters()
        {
            var parameters = new Dictionary<string, string>();
            foreach (var key in this.Request.Form.AllKeys)
            {
                if (key.StartsWith("_PRT_USER_PRM"))
                {
                    string value = this.Request.Form[key];
                    if (!parameters.ContainsKey(key.Replace("_PRT_USER_PRM", "")))
                        parameters.Add(key.Replace("_PRT_USER_PRM", ""), value);
                }   
            }
            foreach (var key in this.Request.QueryString.AllKeys)
            {
                if (key.StartsWith("_PRT_USER_PRM"))
                {
                    string value = this.Request.QueryString[key];
                    if (!parameters.ContainsKey(key.Replace("_PRT_USER_PRM", "")))
                        parameters.Add(key.Replace("_PRT_USER_PRM", ""), value);
                }
            }
            return parameters;
        }

        // Tasarımların fişlerine göre getirilmesi
        public ActionResult GetDesignDtoByVoucherType(string text, string parentValue)
        {
            // An empty parentValue passes a null type, meaning no voucher filter. A non-numeric
            // value makes Convert.ToInt32 throw.
            if (!String.IsNullOrEmpty(parentValue))
            {
                int voucherType = Convert.ToInt32(parentValue);
                // The cast does not check that the number matches a defined enum member.
                VoucherTypeEnum parseType = (VoucherTypeEnum) voucherType;
                return NJson(Business.Printing.DesignBusiness.GetDesignByVoucher(text, parseType));
            }
            else
            {
                VoucherTypeEnum? parseType = null;
                return NJson(Business.Printing.DesignBusiness.GetDesignByVoucher(text, parseType));
            }
        }
    }
}
