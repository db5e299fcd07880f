namespace Dorlevel.HR.Common.Controllers
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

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
    using Dorlevel.HR.Business.Organization;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Business.Util;
    using Dorlevel.HR.Lib.Integration;
    using Dorlevel.HR.DataAccess.Integration;

    /// <summary>
    /// Serves the organization hierarchy lookups and the org item integration screens. Each action
    /// creates its own OrganizationItemBusiness and disposes it before MVC executes the returned
    /// result.
    /// </summary>
    public class OrganizationItemController : NHrController
    {
        //Genel
        public ActionResult GetMainRegions(string text, string parentValue)
        {
            // Each chained lookup pages one level (main region, sub region, section, department,
            // unit, position) using the typed text and the selected parent's value. The ByGeneral
            // actions call the business's general queries instead of the parent-scoped ones.
            using (var business = new OrganizationItemBusiness())
            {
                // The JSON result is serialized after the using block has disposed the business,
                // so the page it returns must already be fully loaded.
                return NJson(business.GetPageOfMainRegions(text, parentValue));
            }
        }

        public ActionResult GetSubRegions(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfSubRegionsByMainRegion(text, parentValue));
            }
        }

        public ActionResult GetSubRegionsByGeneral(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfSubRegionsByGeneral(text, parentValue));
            }
        }

        public ActionResult GetOrgSections(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfSectionsBySubRegion(text, parentValue));
            }
        }

        public ActionResult GetOrgSectionsByGeneral(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfSectionsByGeneral(text, parentValue));
            }
        }

        public ActionResult GetOrgDepartments(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfDepartmentsBySection(text, parentValue));
            }
        }

        public ActionResult GetOrgDepartmentsByGeneral(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfDepartmentsByGeneral(text, parentValue));
            }
        }

        public ActionResult GetOrgUnits(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfUnitsByDepartment(text, parentValue));
            }
        }

        public ActionResult GetOrgUnitsByGeneral(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfUnitsByGeneral(text, parentValue));
            }
        }

        public ActionResult GetPositions(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfPositionsByUnit(text, parentValue));
            }
        }

        public ActionResult GetPositionsByGeneral(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfPositionsByGeneral(text, parentValue));
            }
        }

        public ActionResult GetGrades(string text, string parentValue)
        {
            using (var business = new OrganizationItemBusiness())
            {
                return NJson(business.GetPageOfGrades(text, parentValue));
            }
        }

        #region .LookUps

        public ActionResult DepartmentLookUp()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDepartmentLookUp(string keyword, GridCommand command)
        {
            #region .Ordering

            IList<SortDescriptor> _sortDescriptors = null;
            // The grid's sort is used only when SortDescriptors passes Assigned() and holds at
            // least one entry. Otherwise departments are ordered by Name ascending, so every page
            // request has a fixed order.
            if (command.SortDescriptors.Assigned() && (command.SortDescriptors.Count() > 0))
            {
                _sortDescriptors = command.SortDescriptors;
            }
            else
            {
                _sortDescriptors = new List<SortDescriptor>
                {
                    new SortDescriptor()
                    {
                        Member = "Name",
                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                    }
                };
            }
            #endregion .Ordering


            using (var _business = new OrganizationItemBusiness())
            {
                // With custom binding the server does the paging, so page number and size come
                // straight from the grid command. The sort descriptors are converted for
                // OrgDepartmentDTO before becoming the order list.
                FilterDTO _filterDTO = new FilterDTO()
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = _sortDescriptors.TransformEnumSortDescriptors<OrgDepartmentDTO>().ToNOrderList()
                };

                PageOf<OrgDepartmentDTO> _gridPage = _business.GetPageOfDepartments(keyword, _filterDTO);

                var _model = new NGridData<OrgDepartmentDTO>("GridLookUp", _gridPage);

                return GridViewModel(_model);
            }
        }

        #endregion

        #region .View

        public ActionResult ViewOrgItemIntegration()
        {
            // The integration screen is shown only in the AppCentral integration mode. In any
            // other mode the user is redirected to the HRMain home index.
            if (OrgItemIntegrationUtil.GetOrgItemIntegrationMode() 
                == OrgItemIntegrationModeEnum.OrgItemIntegrationModeEnumAppCentral)
            {
                return View();
            }
            else
            {
                return Redirect(Url.Action("Index", "../HRMain/Home/"));
            }
        }

        public ActionResult ViewOrgItemIntegrationPopUp()
        {
            return View();
        }

        [HttpPost]
        public JsonResult ExecuteOrgItemIntegration()
        {
            try
            {
                // The mode is checked again on post because this action can be called without
                // passing through the view. Outside AppCentral mode the client gets a redirect
                // payload with IsRedirected set instead of notifications.
                if (OrgItemIntegrationUtil.GetOrgItemIntegrationMode()
                == OrgItemIntegrationModeEnum.OrgItemIntegrationModeEnumAppCentral)
                {
                    // Runs the integration for the configured WorkArea. Only when it returns
                    // without throwing is a success notification added.
                    OrgItemIntegratorDAO.Execute(Dorlevel.HR.Web.Configuration.HRWebConfiguration.WorkArea);
                    AddSuccessNotification();
                    return Json(Notifications);
                }
                else
                {
                    return Json(new { RedirectUrl = Url.Action("Index", "../HRMain/Home/"), IsRedirected = true });
                }
            }
            catch (System.Exception ex)
            {
                // Any exception becomes a warning holding its message and inner exception. The
                // action then returns the notifications as JSON instead of an error response.
                AddWarningNotification(ex.Message + Environment.NewLine + ex.InnerException);
            }

            return Json(Notifications);
        }

        #endregion
    }
}
