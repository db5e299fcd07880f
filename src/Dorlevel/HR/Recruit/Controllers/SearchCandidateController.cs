/*
 * Backs a candidate-search page. ListCandidates fills the view's two label pickers. SendFilter
 * turns a JSON filter sent by the client into a space-separated summary string. ShowPhoto streams
 * a candidate's stored picture, or a default image when there is none. The two private helpers
 * wrap label lookups into multi-select lists whose values are Code and whose text is Description.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;

using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Recruit;
using System;
using System.IO;
using System.Web;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class SearchCandidateController : Dorlevel.Framework.Web.Mvc.NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The string concatenation gives 4077, which is then converted to the menu item id.
            MenuItemId =  System.Convert.ToInt32("407"+ "7");
        }
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.SearchCandidate);
            }
        }

        /// <summary>
        /// This is the only action in the controller that carries an authorization attribute.
        /// </summary>
        [NActionAuthorize((short)407, 7, OperationType.Show)]
        public ActionResult ListCandidates()
        {
            // Passing null means no label is pre-selected in either list.
            ViewBag.CandidateLabels = GetCandidateLabels(null);
            ViewBag.CvLabels = GetCvLabels(null);
            ViewBag.AdvertisementId = 0;
            return View();
        }
        public ActionResult SendFilter(string Filter)
        {
            string FilterText = string.Empty;
            System.Web.Script.Serialization.JavaScriptSerializer objScript = new System.Web.Script.Serialization.JavaScriptSerializer();
            // Deserializing to dynamic gives a dictionary keyed by the JSON property names, so a
            // key absent from the filter throws at lookup.
            var filterObject = objScript.Deserialize<dynamic>(Filter);
            // An empty JSON object returns an empty summary string.
            if(filterObject.Count==0)
            {
                return Json(FilterText, JsonRequestBehavior.AllowGet);
            }

            var cvId = filterObject["cvId"];
            var gender = filterObject["gender"];
            if(!string.IsNullOrEmpty(gender))
            {
                // Any non-empty gender value other than "69" is shown as Female.
                if (gender == "69")
                    FilterText += NLanguageResource.Translate(Dorlevel.HR.Entity.Employee.GenderEnum.Male) + " ";
                else
                    FilterText += NLanguageResource.Translate(Dorlevel.HR.Entity.Employee.GenderEnum.Female) + " ";
            }
            var minAge = filterObject["minAge"];
            // An age of "0" is left out of the summary. For example, minAge "25" and maxAge "40"
            // append "25 40 ".
            if(minAge!="0")
               FilterText += minAge + " ";
            var maxAge = filterObject["maxAge"];
            if (maxAge != "0")
                FilterText += maxAge + " ";
            var keyWord = filterObject["keyWord"];
            if (!string.IsNullOrEmpty(keyWord))
                FilterText += keyWord + " ";
            var photoData = filterObject["photoData"];
            // Only a photoData value of "E" is left out of the summary.
            if (photoData!="E")
                FilterText += photoData + " ";
            var candidateLabels = filterObject["candidatelabels"];
            
            // When anything was added, the summary ends with a trailing space.
            return Json(FilterText, JsonRequestBehavior.AllowGet);
        }
        public ActionResult ShowPhoto(int id)
        {
            var photo = RecruitDAO.GetCandidatePhoto(id);
            // A null or empty photo falls back to no_picture.jpg, which is read from disk on every
            // such request. Both branches are served as image/jpeg.
            if (photo != null && !photo.IsEmpty())
            {
                return File(photo, "image/jpeg");
            }
            else
            {
                var serverPath = System.Web.HttpContext.Current.Server.MapPath("~/Content/hrtheme/images/") + "no_picture.jpg";
                return File(System.IO.File.ReadAllBytes(serverPath), "image/jpeg");
            }
        }
        private MultiSelectList GetCandidateLabels(string[] selectedValues)
        {
            var labels = CandidateLabelDAO.GetLabels();
            // Items whose Code matches an entry in selectedValues are pre-selected.
            var multiSelectList = new MultiSelectList(labels, "Code", "Description", selectedValues);
            return multiSelectList;
        }
        private MultiSelectList GetCvLabels(string[] selectedValues)
        {
            var labels = CvLabelDAO.GetLabels();
            MultiSelectList multiSelectList = new MultiSelectList(labels, "Code", "Description", selectedValues);
            return multiSelectList;
        }
    }
}
