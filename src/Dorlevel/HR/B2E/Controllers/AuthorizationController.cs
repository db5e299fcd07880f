using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.B2E;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.B2E;
using Dorlevel.HR.Lib.Helpers.B2E;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.B2E.Controllers
{
    public class AuthorizationController : NHrController
    {
        private readonly IAuthorizationBusiness _business;

        public AuthorizationController(IAuthorizationBusiness business)
        {
            _business = business;
        }

        public override string PageTitle { get { return LangEmployee.AuthorizationList.Translate(); } }

        public ActionResult List()
        {
            return View();
        }

        public ActionResult Add(AuthorizationEnum authEnum, bool isAddFromSettings = false)
        {
            return View(new B2EAuthorizationDTO
            {
                TypeList = AuthorizationHelper.GetTypeList(),
                EditMode = false,
                SelectedType = authEnum,
                IsAddFromSettings = isAddFromSettings
            });
        }

        [HttpPost]
        public ActionResult Add(B2EAuthorizationDTO model, FormCollection collection)
        {
            ModelState.Clear();
            if ((string.IsNullOrEmpty(model.MainRegionCode) || model.MainRegionCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.SubRegionCode) || model.SubRegionCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.SectionCode) || model.SectionCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.DepartmentCode) || model.DepartmentCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.UnitCode) || model.UnitCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.PositionCode) || model.PositionCode == 0.ToString()) &&
                (model.CollarType == null))
            {
                ModelState.AddModelError(string.Empty, LangEmployee.AuthorizationFieldControl.Translate());
            }

            if (ModelState.IsValid)
            {
                _business.Add(model);
                AddSuccessNotification();
                return JavaScript($"TransactionCompleted('{"AuthorizationList"}');");
            }
            model.TypeList = AuthorizationHelper.GetTypeList();
            return View(model);
        }

        public ActionResult Edit(int id)
        {
            var model = _business.GetById(id);
            model.EditMode = true;
            model.TypeList = AuthorizationHelper.GetTypeList();
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(B2EAuthorizationDTO model, FormCollection collection)
        {
            ModelState.Clear();
            if ((string.IsNullOrEmpty(model.MainRegionCode) || model.MainRegionCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.SubRegionCode) || model.SubRegionCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.SectionCode) || model.SectionCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.DepartmentCode) || model.DepartmentCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.UnitCode) || model.UnitCode == 0.ToString()) &&
                (string.IsNullOrEmpty(model.PositionCode) || model.PositionCode == 0.ToString()) &&
                (model.CollarType == null))
            {
                ModelState.AddModelError(string.Empty, LangEmployee.AuthorizationFieldControl.Translate());
            }

            if (ModelState.IsValid)
            {
                _business.Update(model);
                AddSuccessNotification();
                return JavaScript($"TransactionCompleted('{"AuthorizationList"}');");
            }
            model.EditMode = true;
            model.TypeList = AuthorizationHelper.GetTypeList();
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            return View(_business.GetById(id));
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            _business.Delete(id);
            AddSuccessNotification();
            return JavaScript($"TransactionCompleted('{"AuthorizationList"}');");
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAuthorizationList(GridCommand command)
        {
            IList<SortDescriptor> sortList;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                var newSortDescriptors = new List<SortDescriptor>();
                foreach (var sortDescriptor in command.SortDescriptors)
                {
                    #region Display Sütunları İçin Sıralama
                    switch (sortDescriptor.Member)
                    {
                        case "TypeDisplay":
                            sortDescriptor.Member = "Type";
                            break;
                        case "CollarTypeDisplay":
                            sortDescriptor.Member = "CollarType";
                            break;
                    }
                    #endregion
                    newSortDescriptors.Add(sortDescriptor);
                }
                sortList = newSortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor { Member = "Id", SortDirection = ListSortDirection.Ascending}
                };
            }

            var filterDTO = new FilterDTO
            {
                ExpandLevelFull = true,
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<B2EAuthorizationDTO>().ToNCriteria(),
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = sortList.TransformEnumSortDescriptors<B2EAuthorizationDTO>().ToNOrderList()
            };

            var pagedResult = _business.GetPageOf(filterDTO);
            return PagedResultModel(pagedResult);
        }

        [HttpPost]
        public JsonResult CheckValueWithType(int type)
        {
            var result = _business.IsDifferentWithValue(type);
            return Json(new { result });
        }
    }
}
