/*
 * Manages examination frequency records. Each record ties an examination and a duration to one
 * employee or to organisation units, or is marked general. A record is general when its EntityId
 * is -1. Add and Edit write that marker from the AsGeneral flag, and Edit's GET turns it back into
 * the flag for the form. Both POST actions run the same ordered checks before ModelState.IsValid
 * is consulted, and each failing check returns at once, so only the first problem is reported.
 * Successful writes answer with a TransactionCompleted script for the ExaminationFrequencyList
 * grid. GetExaminationDefinition returns examination types as JSON, filtered by text and a parent
 * value.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity.FilterCollection;
using Dorlevel.Framework.Entity.ValueTypes;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Enums.SafetyAndHealth;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Enums;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.DTO;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.Framework.Core.Validation;
using Dorlevel.Framework.Utils.Extensions.Linq;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Business.Organization;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class ExaminationFrequencyController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/ExaminationFrequency");
            // MenuItemId is the text of OperationPermission.SafetyAndHealth followed by the
            // integer ExaminationFrequency value, parsed as one number. For example, text "12" and
            // value 5 would give 125.
            MenuItemId = Convert.ToInt32(OperationPermission.SafetyAndHealth.ToString() + (int)OperationPermission.ExaminationFrequency);
        }

        public override string PageTitle
        {
            get
            {
                return LangSafetyAndHealth.ExaminationFrequency.Translate();
            }
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.ExaminationFrequency, OperationType.Display)]
        public ActionResult ListExaminationFrequency(string id)
        {
            // The id stays a string here and is only passed on to the view.
            ViewBag.ExaminationFrequencyId = id;
            return View();
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.ExaminationFrequency, OperationType.Display)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExaminationFrequencyList(GridCommand command)
        {
            IList<SortDescriptor> sortList = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortList = command.SortDescriptors;
            else
            {
                // Without a client sort, rows come back by ExaminationFrequencyId with the highest
                // first. Unlike the definition grid, no examination-type filter is added.
                sortList = new List<SortDescriptor>() { new SortDescriptor { Member = ExaminationFrequencyEntity.EntityColumn.ExaminationFrequencyId.ToString(), SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            var result = CommonDAO.GetEntitiesByFilterAlias<ExaminationFrequencyEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);

            return GridViewModel(new NGridData<ExaminationFrequencyEntity>("ExaminationFrequencyList", result));
        }

        public ActionResult Add(string id)
        {
            ModelState.Clear();
            // Convert.ToInt32 turns a missing id into 0 and throws a FormatException on
            // non-numeric text.
            ExaminationFrequencyEntity entity = new ExaminationFrequencyEntity()
            {
                ExaminationFrequencyId = Convert.ToInt32(id)
            };
            return View(entity);
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.ExaminationFrequency, OperationType.New)]
        [HttpPost]
        public ActionResult Add(ExaminationFrequencyEntity model)
        {
            // An Employee.Code of 0 means no employee was picked, so the Employee entries are
            // dropped from ModelState and cannot block a record aimed at organisation units. A
            // picked employee cannot be combined with AsGeneral Yes.
            if (model.Employee.Code == 0)
            {
                ModelState.Remove("Employee.Code");
                ModelState.Remove("Employee");
            }
            else
            {
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    ModelState.AddModelError("Employee", string.Format(LangSafetyAndHealth.InvalidPersonIntersectionRecord0.Translate(), model.ExaminationFrequencyId));
                    return View(model);
                }
            }

            // At least one target is required: an EmployeeCode value or any of the six
            // organisation codes. The error is reported under ExaminationCode.
            if (!model.EmployeeCode.HasValue && model.MainRegionCode == null && model.SubRegionCode == null && model.DepartmentCode == null && model.UnitCode == null && model.PositionCode == null && model.SectionCode == null)
            {
                ModelState.AddModelError("ExaminationCode", string.Format(LangSafetyAndHealth.InvalidPersonIntersectionRecord.Translate(), model.ExaminationFrequencyId));
                return View(model);
            }
            // A zero duration is refused before general validation runs.
            if (model.Duration == 0)
            {
                ModelState.AddModelError("Duration", string.Format(LangHRCommon.RowMustBeFilled0.Translate(), model.ExaminationFrequencyId));
                return View(model);
            }
            // Earlier Examination entries are removed from ModelState, so this message is the only
            // one shown for the field.
            if (model.Examination.Id == 0)
            {
                ModelState.Remove("Examination");
                ModelState.Remove("Examination.Id");
                ModelState.AddModelError("Examination.Id", string.Format(LangEmployee.EmptyGrid0.Translate(), LangSafetyAndHealth.SafetyExam.Translate()));
                return View(model);
            }
            if (ModelState.IsValid)
            {
                // A general record may only name organisation items whose own EntityId is -1.
                // Lookups run only for codes that are filled in, and the || chain stops at the
                // first item that belongs to a specific entity. That error is shown on
                // MainRegionCode whichever code caused it.
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    if (
                         (model.MainRegionCode != null && new OrganizationItemBusiness().GetMainRegionByCode(model.MainRegionCode).EntityId != -1) ||
                            (model.SubRegionCode != null && new OrganizationItemBusiness().GetSubRegionByCode(model.SubRegionCode).EntityId != -1) ||
                            (model.SectionCode != null && new OrganizationItemBusiness().GetOrgSectionByCode(model.SectionCode).EntityId != -1) ||
                            (model.DepartmentCode != null && new OrganizationItemBusiness().GetOrgDepartmentByCode(model.DepartmentCode).EntityId != -1) ||
                            (model.UnitCode != null && new OrganizationItemBusiness().GetOrgUnitByCode(model.UnitCode).EntityId != -1) ||
                            (model.PositionCode != null && new OrganizationItemBusiness().GetPositionByCode(model.PositionCode).EntityId != -1)
                        )
                    {
                        ModelState.AddModelError("MainRegionCode", string.Format(LangSafetyAndHealth.ErrorAllEmployeesGeneral.Translate(), model.ExaminationFrequencyId));
                        return View(model);
                    }
                }
                // AllEmployees is "E" only for collar type All and "H" for any other collar type.
                if (model.EmployeeCollarType == EmployeeCollarTypeEnum.All)
                {
                    model.AllEmployees = "E";
                }
                else
                {
                    model.AllEmployees = "H";
                }
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    // Both values are set only for general records. A non-general record keeps
                    // whatever EntityId it was bound with.
                    model.EntityId = -1;
                    model.NoAutoEntityId = true;
                }

                BaseDAO.Save(model);
                AddSuccessNotification();
                return JavaScript("TransactionCompleted('ExaminationFrequencyList');");
            }
            else
                return View(model);
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.ExaminationFrequency, OperationType.Edit)]
        public ActionResult Edit(int id)
        {
            var entity = BaseDAO.Get<ExaminationFrequencyEntity>(id);

            // The form edits the AsGeneral flag rather than EntityId, so the -1 marker is turned
            // into Yes and any other value into No.
            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;

            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.ExaminationFrequency, OperationType.Edit)]
        public ActionResult Edit(ExaminationFrequencyEntity model)
        {
            // These checks match Add, except that Edit allows an employee on a general record and
            // does not check the organisation items of general records.
            if (model.Employee.Code == 0)
            {
                ModelState.Remove("Employee.Code");
                ModelState.Remove("Employee");
            }
            if (!model.EmployeeCode.HasValue && model.MainRegionCode == null && model.SubRegionCode == null && model.DepartmentCode == null && model.UnitCode == null && model.PositionCode == null && model.SectionCode == null)
            {
                ModelState.AddModelError("ExaminationCode", string.Format(LangSafetyAndHealth.InvalidPersonIntersectionRecord.Translate(), model.ExaminationFrequencyId));
                return View(model);
            }
            if (model.Duration == 0)
            {
                ModelState.AddModelError("Duration", string.Format(LangHRCommon.RowMustBeFilled0.Translate(), model.ExaminationFrequencyId));
                return View(model);
            }
            if (model.Examination.Id == 0)
            {
                ModelState.Remove("Examination");
                ModelState.Remove("Examination.Id");
                ModelState.AddModelError("Examination.Id", string.Format(LangEmployee.EmptyGrid0.Translate(), LangSafetyAndHealth.SafetyExam.Translate()));
                return View(model);
            }

            if (ModelState.IsValid)
            {
                if (model.EmployeeCollarType == EmployeeCollarTypeEnum.All)
                {
                    model.AllEmployees = "E";
                }
                else
                {
                    model.AllEmployees = "H";
                }

                // EntityId is always rewritten here. For example, a general record switched to No
                // takes the logged-on user's CompanyId, and one switched to Yes gets -1.
                // NoAutoEntityId is not set on this path.
                if (model.AsGeneral == YesNoEnum.Yes)
                    model.EntityId = -1;
                else
                    model.EntityId = LogonDetail.Current.CompanyId;

                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript("TransactionCompleted('ExaminationFrequencyList');");
            }
            else
                return View(model);
        }

        public ActionResult Delete(int id)
        {
            // The confirmation view gets an entity holding only the id; no lookup happens until
            // the POST.
            ExaminationFrequencyEntity entity = new ExaminationFrequencyEntity()
            {
                ExaminationFrequencyId = id
            };
            return View(entity);
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.ExaminationFrequency, OperationType.Deletion)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The stored record is loaded first and handed to ExaminationFrequencyDAO for
            // deletion.
            ExaminationFrequencyEntity entity = BaseDAO.Get<ExaminationFrequencyEntity>(id);
            ExaminationFrequencyDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript("TransactionCompleted('ExaminationFrequencyList');");
        }

        public ActionResult GetExaminationDefinition(string text, string parentValue)
        {
            // The using block disposes the business object once the JSON result is built.
            using (ExaminationBusiness business = new ExaminationBusiness())
            {
                var page = business.GetPageOfExaminationTypes(parentValue,text); 
                // Only Id, Code, Name and Description of each type are written to the JSON.
                return NJson<ExaminationTypeDTO>(page, new List<string> { "Id", "Code", "Name", "Description" }, false);
            }
        }
    }
}
