/*
 * Serves the pages and grid endpoints for listing, adding, editing and deleting approval
 * definitions (masters) and the steps that belong to each master. Each action opens a short-lived
 * ApprovalDefBusiness in a using block and builds a FilterDTO from route values or from the
 * Telerik GridCommand. It then returns a view, grid data or a JavaScript snippet. After a
 * successful post, the snippet calls TransactionCompleted with a grid name: "ApprovalDefList" for
 * masters, or "ApprovalDefStepList" plus the master id for steps. These names must match the names
 * used when the grid data is built, so that the correct grid refreshes. Step queries in this
 * controller always filter on AppDefMasterId.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DataAccess.Administration;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.General;
using Telerik.Web.Mvc;
using Dorlevel.HR.Web.State;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Business.Administration;
using Dorlevel.HR.Business;

namespace Dorlevel.HR.Main.Controllers
{
    public class ApprovalDefinitionController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangHRCommon.F197_DefinitionOfApproval); }
        }

        public ActionResult ListApprovalDefs()
        {
            return View();
        }

        /// <summary>
        /// Loads every step of one master without paging, using an equality criterion on
        /// AppDefMasterId. The id also goes into ViewBag so the view can build the per-master grid
        /// name and links.
        /// </summary>
        public ActionResult ListApprovalSteps(int appDefMasterId)
        {
            ViewBag.AppDefMasterId = appDefMasterId;

            using (ApprovalDefBusiness busApprovalStep = new ApprovalDefBusiness())
            {
                FilterDTO filter = new FilterDTO();
                filter.Criteria = new NCriteria("AppDefMasterId", NCrType.Eq, appDefMasterId);

                List<ApprovalDefStepsDTO> stepsList = busApprovalStep.GetApprovalDefStepList(filter);

                return View(stepsList);
            }
        }

        #region Def
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetApprovalDefMasterList(GridCommand command)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                // When the grid sends no sort, rows are ordered by Code descending. A sort the
                // user chose on any column replaces this default rather than being combined with
                // it.
                IList<SortDescriptor> sortDescriptors = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortDescriptors = command.SortDescriptors;
                }
                else
                {
                    sortDescriptors = new List<SortDescriptor>
                    {
                        new SortDescriptor() { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Descending }
                    };
                }

                // Grid filters and sorts are converted into NCriteria and an order list for the
                // DTO type. Page number and page size are passed through unchanged, so paging
                // happens in the business layer.
                FilterDTO masterDef = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<ApprovalDefMasterDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<ApprovalDefMasterDTO>().ToNOrderList()
                };

                PageOf<ApprovalDefMasterDTO> result = busApprovalDef.GetApprovalDefs(masterDef);
                // The grid name "ApprovalDefList" must match the name passed to
                // TransactionCompleted by Add, Edit and Delete.
                return GridViewModel(new NGridData<ApprovalDefMasterDTO>("ApprovalDefList", result));
            }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetApprovalDefStepList(GridCommand command, int appDefMasterId)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                // The default sort is OrderNo ascending, so steps are listed in their defined
                // sequence unless the user sorts otherwise.
                IList<SortDescriptor> sortDescriptors = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortDescriptors = command.SortDescriptors;
                }
                else
                {
                    sortDescriptors = new List<SortDescriptor>
                    {
                        new SortDescriptor() { Member = "OrderNo", SortDirection = System.ComponentModel.ListSortDirection.Ascending }
                    };
                }

                // The & joins the user's grid filters with the master restriction. Filtering on
                // any column therefore can never bring in steps of another master.
                FilterDTO masterDef = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<ApprovalDefStepsDTO>().ToNCriteria() &
                        new NCriteria("AppDefMasterId", NCrType.Eq, appDefMasterId),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<ApprovalDefStepsDTO>().ToNOrderList()
                };

                PageOf<ApprovalDefStepsDTO> result = busApprovalDef.GetApprovalDefSteps(masterDef);
                // The grid name carries the master id: master 12 gives "ApprovalDefStepList12".
                // This is the same string that AddStep, EditStep and DeleteStep send to
                // TransactionCompleted, so several step grids on one page stay apart.
                return GridViewModel(new NGridData<ApprovalDefStepsDTO>(string.Format("ApprovalDefStepList{0}", appDefMasterId), result));
            }
        }


        /// <summary>
        /// The GET overload only loads the master and shows it for confirmation. The POST overload
        /// below performs the removal.
        /// </summary>
        public ActionResult Delete(int id)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                ApprovalDefMasterDTO dto = busApprovalDef.GetApprovalDef(id);
                return View(dto);
            }
        }

        /// <summary>
        /// The unused FormCollection parameter only gives this overload a signature distinct from
        /// the GET one.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                busApprovalDef.DeleteApprovalDef(id); ;
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", ("ApprovalDefList")));
        }

        /// <summary>
        /// masterId is used only for ViewBag here and for the grid name in the POST; the step
        /// itself is found by id alone.
        /// </summary>
        public ActionResult DeleteStep(int id, int masterId)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                ViewBag.AppDefMasterId = masterId;
                var dto = busApprovalDef.GetApprovalDefStep(id);
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult DeleteStep(int id, int masterId, FormCollection collection)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                busApprovalDef.DeleteApprovalDefStep(id); ;
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}{1}');", "ApprovalDefStepList", masterId));
        }

        public ActionResult Add()
        {
            ApprovalDefMasterDTO dto = new ApprovalDefMasterDTO();
            return View(dto);
        }

        /// <summary>
        /// Posts for a new master are checked in order: model validation, then a duplicate check
        /// through IsAlreadyExist, then the insert.
        /// </summary>
        [HttpPost]
        public ActionResult Add(ApprovalDefMasterDTO dto)
        {
            if (ModelState.IsValid)
            {
                using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
                {
                    if(busApprovalDef.IsAlreadyExist(dto))
                    {
                        // Removing the Code entry drops its posted value before the error is added
                        // back. The view then renders the blanked dto.Code instead of the rejected
                        // code, while still showing the message.
                        ModelState.Remove("Code");
                        ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.F108_AlreadyExist), dto.Code));
                        dto.Code = string.Empty;
                        return View(dto);
                    }

                    busApprovalDef.AddApprovalDef(dto);
                }

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", ("ApprovalDefList")));
            }
            else
            {
                // An invalid model re-renders the Add view with the posted values so the user can
                // correct them.
                return View("Add", dto);
            }
        }

        /// <summary>
        /// The new step is pre-bound to its master. An empty OrgItemDTO is supplied so the view's
        /// nested organisation fields have an object to bind to.
        /// </summary>
        public ActionResult AddStep(int appDefMasterId)
        {
            ViewBag.AppDefMasterId = appDefMasterId;
            var dto = new ApprovalDefStepsDTO
            {
                AppDefMasterId = appDefMasterId,
                OrgItemDTO = new ApprovalDefStepsOrgItemDTO()
            };
            return View(dto);
        }

        [HttpPost]
        [NHrValidator(typeof(ApprovalDefStepsValidator))]
        public ActionResult AddStep(ApprovalDefStepsDTO dto)
        {
            // A position code is kept for validation only when the role is OrgItem. The region,
            // section, department and unit codes are always removed from validation, so they never
            // block the save.
            if (dto.RoleId != ApprovalRoleEnum.OrgItem)
            {
                ModelState.Remove("OrgItemDTO.Position.Code");
            }

            ModelState.Remove("OrgItemDTO.MainRegion.Code");
            ModelState.Remove("OrgItemDTO.SubRegion.Code");
            ModelState.Remove("OrgItemDTO.OrgSection.Code");
            ModelState.Remove("OrgItemDTO.OrgDepartment.Code");
            ModelState.Remove("OrgItemDTO.OrgUnit.Code");

            if (ModelState.IsValid)
            {
                using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
                {
                    busApprovalDef.AddApprovalDefStep(dto);
                }

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}{1}');", ("ApprovalDefStepList"), dto.AppDefMasterId));
            }
            else
            {
                return View(dto);
            }
        }


        public ActionResult Edit(int id)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                ApprovalDefMasterDTO dto = busApprovalDef.GetApprovalDef(id);
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Edit(ApprovalDefMasterDTO dto)
        {
            // Unlike Add, uniqueness here is checked directly with BaseDAO.Count. Rows with the
            // same Id are excluded, so a record edited without changing its code does not count as
            // its own duplicate. For example, editing Id 5 that keeps code "A" finds only itself,
            // which gives a count of 0.
            if (!ModelState.IsValid)
            {
                return View(dto);
            }

            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                if (Dorlevel.Framework.Core.DataAccess.BaseDAO.Count<Dorlevel.HR.Entity.Approval.ApprovalDefMasterEntity>(t => t.Code == dto.Code && t.Id != dto.Id) > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.F108_AlreadyExist), dto.Code));
                    dto.Code = string.Empty;
                    return View(dto);
                }

                busApprovalDef.EditApprovalDef(dto);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ApprovalDefList"));
        }

        public ActionResult EditStep(int id)
        {
            using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
            {
                var dto = busApprovalDef.GetApprovalDefStep(id);
                // The master id comes from the loaded step, so the edit view gets it without the
                // caller passing it in.
                ViewBag.AppDefMasterId = dto.AppDefMasterId;
                return View(dto);
            }
        }

        [HttpPost]
        [NHrValidator(typeof(ApprovalDefStepsValidator))]
        public ActionResult EditStep(ApprovalDefStepsDTO dto)
        {
            // Applies the same validation pruning as AddStep, so the add and edit rules for steps
            // stay identical.
            if(dto.RoleId != ApprovalRoleEnum.OrgItem)
            {
                ModelState.Remove("OrgItemDTO.Position.Code");
            }

            ModelState.Remove("OrgItemDTO.MainRegion.Code");
            ModelState.Remove("OrgItemDTO.SubRegion.Code");
            ModelState.Remove("OrgItemDTO.OrgSection.Code");
            ModelState.Remove("OrgItemDTO.OrgDepartment.Code");
            ModelState.Remove("OrgItemDTO.OrgUnit.Code");

            if (ModelState.IsValid)
            {
                using (ApprovalDefBusiness busApprovalDef = new ApprovalDefBusiness())
                {
                    busApprovalDef.EditApprovalDefStep(dto);
                }

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}{1}');", ("ApprovalDefStepList"), dto.AppDefMasterId));
            }
            else
            {
                return View(dto);
            }
        }

        /// <summary>
        /// Returns the masters matching the typed text as JSON, for a lookup or autocomplete
        /// control.
        /// </summary>
        public ActionResult GetApprovalDefMasters(string text)
        {
            using (ApprovalDefBusiness busHRLanguage = new ApprovalDefBusiness())
            {
                return NJson(busHRLanguage.GetPageOfApprovalDefs(text));
            }
        }

        #endregion
    }
}
