namespace Dorlevel.HR.Common.Controllers
{
    using System;

    using System.Web.Mvc;

    using Telerik.Web.Mvc;

    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Mvc;

    using Dorlevel.HR.Web.ModelFactories.Common;
    using Dorlevel.HR.DTO.General;
    using Dorlevel.HR.DTO.Organization;

    using Dorlevel.HR.Web.Attributes;
    using Dorlevel.HR.Resource.Composers;
    using Dorlevel.HR.Lib.Persistency;
    using Dorlevel.HR.DataAccess.Composers;
    using Dorlevel.HR.Business.Base;
    using Dorlevel.HR.Business.SmartFilters;
    using Dorlevel.HR.DTO.SmartFilters;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.HR.Resource;
    using Dorlevel.Framework.Web.UCommon;

    /// <summary>
    /// Renders the smart filter views. Each model is built by a SmartFilterBusiness that is
    /// disposed before the view renders, so the model must not depend on it afterwards.
    /// </summary>
    public class SmartFilterDtoController : NHrController
    {
        public ActionResult GetSmartFilterView(string filterViewName)
        {
            // The caller's filterViewName is used as the action name. It has to name an action of
            // this controller, for example "SmartFilterOrgUnit".
            return this.RedirectToAction(filterViewName);
        }

        public ActionResult SmartFilterOrgDepartment()
        {
            using (var business = new SmartFilterBusiness())
            {
                return View(business.GetSmartFilterOrgDepartment());
            }
        }

        public ActionResult SmartFilterOrgSection()
        {
            using (var business = new SmartFilterBusiness())
            {
                return View(business.GetSmartFilterOrgSection());
            }
        }

        public ActionResult SmartFilterOrgUnit()
        {
            using (var business = new SmartFilterBusiness())
            {
                return View(business.GetSmartFilterOrgUnit());
            }
        }

        public ActionResult SmartFilterPosition()
        {
            using (var business = new SmartFilterBusiness())
            {
                return View(business.GetSmartFilterPosition());
            }
        }

        public ActionResult SmartFilterMainRegion()
        {
            using (var business = new SmartFilterBusiness())
            {
                return View(business.GetSmartFilterMainRegion());
            }
        }

        public ActionResult SmartFilterSubRegion()
        {
            using (var business = new SmartFilterBusiness())
            {
                return View(business.GetSmartFilterSubRegion());
            }
        }

        public ActionResult SmartFilterNotExists(string interimId)
        {
            // The interim period id reaches the view only through ViewBag. The model itself is
            // always an empty SmartFilterNotExistsDTO.
            ViewBag.InterimPeriodId = interimId;

            return View(new SmartFilterNotExistsDTO());
        }

        public ActionResult SmartFilterQuery(string formQuery, string targetEntity, string id)
        {
            string _query;
            using (var business = new SmartFilterBusiness())
            {
                // The generated query is handed to the view twice: as returned in Sql, and after
                // EncodeQuery in EncodedSql.
                _query = business.GenerateQuery(formQuery, targetEntity, id);
                ViewBag.Sql = _query;
                ViewBag.EncodedSql = business.EncodeQuery(_query);

                return View();

            }
        }

        #region .Grids

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSmartFilterPageOfResult(string obj, string qr, GridCommand command)
        {
            using (var business = new SmartFilterBusiness())
            {

                int pageIndex = 1, pageSize = 10;

                var _page = command.Page;
                pageIndex = Convert.ToInt32(command.Page);
                var _pageSize = command.PageSize;
                pageSize = Convert.ToInt32(command.PageSize);

                return null;
            }
        }

        #endregion

    }
}
