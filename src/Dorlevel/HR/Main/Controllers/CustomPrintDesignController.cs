/*
 * Produces PDF output from custom print designs. Run returns the page, and GetCustomPrintDesigns
 * returns a page of designs as JSON for the given text. Download renders the design named by its
 * code against a single name/value clause and streams the result as a file.
 */
namespace Dorlevel.HR.Main.Controllers
{
    #region Using Directives
    using System.Web.Mvc;

    using Dorlevel.Framework.Resource;

    using Dorlevel.HR.Business.Printing;
    using Dorlevel.HR.DTO.Printing;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Web.Utilities;
    using Dorlevel.HR.Web.Mvc;
    using Dorlevel.HR.Entity.Enums.Printing;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Web.Mvc;
    using DTO.Common;
    using Dorlevel.Framework.Entity;
    #endregion

    public class CustomPrintDesignController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangHRCommon.ReportDesign); }
        }

        public ActionResult Run()
        {
            return View();
        }

        /// <summary>
        /// Looks up the design by its code and adds one clause built from the query values. It
        /// returns the generated bytes with the PDF content type under the fixed file name
        /// CustomPrint.pdf.
        /// </summary>
        public FileResult Download(string customPrintDesignCode, string clauseName, string clauseValue)
        {
            using (CustomPrintDesignBusiness business = new CustomPrintDesignBusiness())
            {
                CustomPrintProcessDTO dto = new CustomPrintProcessDTO();
                dto.CustomPrintDesign = business.GetHrDesignByCode(customPrintDesignCode);
                dto.Clause = new ClauseDTO() { Name = clauseName, Value = clauseValue };
                var data = business.GetResult(dto);
                return File(data, System.Net.Mime.MediaTypeNames.Application.Pdf, "CustomPrint.pdf");
            }            
        }

        #region Json
        public ActionResult GetCustomPrintDesigns(string text)
        {
            using(CustomPrintDesignBusiness business = new CustomPrintDesignBusiness())
            {
                // The page of designs is wrapped in the JSON result before the business object is
                // disposed.
                return NJson(business.GetPageOfCustomPrintDesigns(text));
            }
        }
        #endregion
    }
}
