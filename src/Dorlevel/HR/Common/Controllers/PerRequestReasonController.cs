#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.HR.Business.Validations;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.Entity.Recruit;

#endregion

namespace Dorlevel.HR.Common.Controllers
{
    public class PerRequestReasonController : CodeNameBaseController<PerRequestReasonEntity>
    {
        #region Properties

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangRecruit.PerRequestReason); }
        }

        protected override string LookUpGridName
        {
            get { return "GridLookUp"; }
        }

        #endregion

        #region Methods

        protected override string GetControllerName()
        {
            return "../HRCommon/PerRequestReason";
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPerRequestReasonList(GridCommand command)
        {

            using (var business = new PerRequestReasonBusiness())
            {
                IList<SortDescriptor> orderDecriptors = null;

                // Order
                if (command.SortDescriptors.Assigned()
                    && command.SortDescriptors.Count > 0)
                {
                    orderDecriptors = command.SortDescriptors;
                }
                else
                {
                    orderDecriptors = new List<SortDescriptor>
                                          {
                                              new SortDescriptor
                                                  {
                                                      Member = "Code",
                                                      SortDirection = ListSortDirection.Descending
                                                  }
                                          };
                }

                var filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList =
                        orderDecriptors.TransformEnumSortDescriptors<PerRequestReasonDTO>().ToNOrderList()
                };
                PageOf<PerRequestReasonDTO> result = business.GetPerRequestReasonList(filter);

                return GridViewModel(new NGridData<PerRequestReasonDTO>(LookUpGridName, result));
            }
        }

        public ActionResult GetPerRequests(string text)
        {
            using (var _business = new PerRequestReasonBusiness())
            {
                PageOf<PerRequestReasonDTO> result = _business.GetPageOfPerRequestReasons(text, null);

                // Only these four properties are serialized to the JSON response.
                return NJson(result,
                             new List<string>() { "Id", "Code", "Name", "Description" });
            }
        }

        public ActionResult AddReason()
        {
            return View(new PerRequestReasonDTO());
        }

        [HttpPost]
        public ActionResult AddReason(PerRequestReasonDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (var business = new PerRequestReasonBusiness())
                {
                    // AsGeneral is nullable, so only an explicit Yes marks the reason as general.
                    // Stored EntityId -1 is that marker, and EditReason reads it back.
                    // NoAutoEntityId is set together with the -1.
                    if (dto.AsGeneral == YesNoEnum.Yes && dto.AsGeneral.HasValue)
                    {
                        dto.EntityId = -1;
                        dto.NoAutoEntityId = true;
                    }

                    business.AddPerRequestReason(dto);
                }

                AddSuccessNotification();
                // The client script refreshes the grid named by LookUpGridName, so it must match
                // the grid in the views.
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            // An invalid model re-renders the form with the posted values and validation messages.
            return View("AddReason", dto);
        }

        public ActionResult EditReason(int id)
        {
            using (var business = new PerRequestReasonBusiness())
            {
                var dto = business.GetPerRequestReasonById(id);
                // The form has no EntityId choice, so the general flag is rebuilt from the stored
                // -1 marker.
                dto.AsGeneral = dto.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;

                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult EditReason(PerRequestReasonDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (var business = new PerRequestReasonBusiness())
                {
                    // EntityId is always rewritten on edit: -1 when general, otherwise the
                    // logged-on company's id. Switching a general reason off therefore moves it to
                    // the current company.
                    dto.EntityId = (dto.AsGeneral == YesNoEnum.Yes && dto.AsGeneral.HasValue ? -1 : LogonDetail.Current.CompanyId);

                    business.EditPerRequestReason(dto);
                }

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View(dto);
        }

        public ActionResult DeleteReason(int id)
        {
            using (var business = new PerRequestReasonBusiness())
            {
                var dto = business.GetPerRequestReasonById(id);

                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult DeleteReason(int id, FormCollection collection)
        {
            using (var business = new PerRequestReasonBusiness())
            {
                business.DeletePerRequestReason(id);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        #endregion
    }
}
