/*
 * Manages an employee's prize and punishment records through Telerik grids and partial views,
 * along with the process steps recorded under each record and the suggestions linked to it. Each
 * record screen has a GET action that builds a DTO or entity for the view and a POST action that
 * saves, updates or deletes it. A successful POST returns a TransactionCompleted script naming the
 * grid to refresh, so each name must match the name given to that grid's NGridData. Reason data is
 * kept twice: as a reason reference and as a reason id stored in a string code field.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.General;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.General;
using Telerik.Web.Mvc;
using System;
using System.Collections.Generic;
using Dorlevel.HR.Business;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Common;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.ComplexCriteria;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.DTO.SuggestionComplaint;
namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeePrizePunishmentController : NHrController
    {
        #region Initialize

        /// <summary>
        /// Runs before any action, so every view of this controller gets the search URL and menu
        /// id.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeePrizePunishment");
            // Concatenates "401" and "23" into 40123, the same pair passed as (short)401, 23 to
            // every NActionAuthorize attribute here.
            ViewBag.MId = Convert.ToInt32(401.ToString() + "23");
        }

        #endregion

        #region Prizes & Punishments
        public override string PageTitle
        {
            get
            {
                return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.EmployeeTransactionsInformation);
            }
        }

        [NActionAuthorize((short)401, 23, OperationType.List)]
        public ActionResult ListPrizePunishment(string id)
        {
            // The id stays a string and goes to the list view, which presumably passes it on to
            // the grid's data request.
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Clears model state so the form renders from the new DTO, with no values or
            // validation messages left over from binding the id.
            ModelState.Clear();
            return View(new EmployeePrizePunishmentDTO { EmployeeId = id });
        }

        [NActionAuthorize((short)401, 23, OperationType.Save)]
        [HttpPost]
        public ActionResult Add(EmployeePrizePunishmentDTO dto)
        {
            if (ModelState.IsValid)
            {
                EmployeePrizePunishmentEntity entity = GenericMapper<EmployeePrizePunishmentEntity, EmployeePrizePunishmentDTO>.GetEntity(dto);
                // The mapper does not fill the reason code, so the selected reason's Id is stored
                // as a string; Edit and the grid read it back when the reason reference is
                // unassigned.
                entity.PrizePunishmentReasonCode = dto.PrizePunishmentReason.Id.ToString();
                BaseDAO.Save(entity);
                this.AddSuccessNotification();
                // "EmpPrizePunishmentTransaction" is the grid name used in
                // _GetEmpPrizePunishmentTransactions, so the client reloads that grid.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpPrizePunishmentTransaction"));
            }
            return View("Add", dto);
        }

        public ActionResult Edit(int id)
        {
            EmployeePrizePunishmentEntity entity = BaseDAO.Get<EmployeePrizePunishmentEntity>(id);
            EmployeePrizePunishmentDTO dto = GenericMapper<EmployeePrizePunishmentEntity, EmployeePrizePunishmentDTO>.GetDto(entity);
            // When the reason reference is present, the full reason is reloaded so the view shows
            // its details; otherwise only an Id is rebuilt from the stored code, e.g. code "7"
            // gives a DTO with Id 7.
            if (entity.PrizePunishmentReason.Assigned())
            {
                dto.PrizePunishmentReason = Dorlevel.HR.Business.GenericMapper<PrizePunishmentReasonEntity, PrizePunishmentReasonDTO>.GetDto(BaseDAO.Get<PrizePunishmentReasonEntity>(entity.PrizePunishmentReason.Id));
            }
            else
            {
                dto.PrizePunishmentReason = new PrizePunishmentReasonDTO { Id = Convert.ToInt32(entity.PrizePunishmentReasonCode) };
            }
            return View(dto);
        }

        [HttpPost]
        [NActionAuthorize((short)401, 23, OperationType.Edit)]
        public ActionResult Edit(int id, EmployeePrizePunishmentDTO dto)
        {
            if (ModelState.IsValid)
            {
                EmployeePrizePunishmentEntity entity = GenericMapper<EmployeePrizePunishmentEntity, EmployeePrizePunishmentDTO>.GetEntity(dto);
                // The code is copied again because the posted DTO's reason is the only source of
                // it; it must stay in step with the reference.
                entity.PrizePunishmentReasonCode = dto.PrizePunishmentReason.Id.ToString();
                BaseDAO.Update(entity);
                this.AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpPrizePunishmentTransaction"));
            }
            return View(dto);
        }

        public ActionResult Delete(int id)
        {
            return View(new EmployeePrizePunishmentDTO { EmployeePrizePunishmentId = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, 23, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // Deletion goes through EmployeePrizePunishmentDAO with the record id rather than
            // through BaseDAO.Delete.
            EmployeePrizePunishmentDAO.DeleteAllTra(id);
            this.AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpPrizePunishmentTransaction"));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpPrizePunishmentTransactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // Client sorting wins; with none, the newest records (highest id) come first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member="EmployeePrizePunishmentId",
                        SortDirection=System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }

            // The employee filter is added after any client filters, so the grid only ever lists
            // records of the employee in the route id.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));
            FilterDTO dto = new FilterDTO()
            {
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = sortDescriptors.TransformEnumSortDescriptors<EmployeePrizePunishmentDTO>().ToNOrderList(),
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<EmployeePrizePunishmentDTO>().ToNCriteria()
            };
            // The DAO returns a plain list for the page without a total count; setPageOfEntity
            // estimates the total.
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EmployeePrizePunishmentEntity>(dto.Criteria, dto.PageNo, dto.PageSize, dto.OrderList);
            var pageOfDTO = setPageOfEntity(pageOf, command.Page, command.PageSize);
            return GridViewModel(new NGridData<EmployeePrizePunishmentDTO>("EmpPrizePunishmentTransaction", pageOfDTO));
        }

        public JsonResult GetDescription(string Id)
        {
            string name = null;
            var entity = BaseDAO.Get<PrizePunishmentReasonEntity>(Convert.ToInt32(Id));
            // Returns the reason's type name only when the reason has a non-blank description and
            // a type; otherwise the JSON result is null.
            if (!string.IsNullOrWhiteSpace(entity.Description) && entity.PrizePunishmentType != null)
            {
                name = entity.PrizePunishmentType.Name;
            }
            return Json(name, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Maps each entity to a DTO, one reason lookup per row with a reference, and wraps the
        /// rows in a PageOf whose Total is estimated from the page alone.
        /// </summary>
        static Framework.Core.DataAccess.Result.PageOf<EmployeePrizePunishmentDTO> setPageOfEntity(List<EmployeePrizePunishmentEntity> pageOf, int page, int pageSize)
        {
            List<EmployeePrizePunishmentDTO> dtos = new List<EmployeePrizePunishmentDTO>();
            EmployeePrizePunishmentDTO dto;
            foreach (var item in pageOf)
            {
                dto = GenericMapper<EmployeePrizePunishmentEntity, EmployeePrizePunishmentDTO>.GetDto(item);
                if (item.PrizePunishmentReason.Assigned())
                {
                    dto.PrizePunishmentReason = GenericMapper<PrizePunishmentReasonEntity, PrizePunishmentReasonDTO>.GetDto(BaseDAO.Get<PrizePunishmentReasonEntity>(item.PrizePunishmentReason.Id));
                    // The type is taken from the row's own reason reference and set on the freshly
                    // loaded reason DTO.
                    dto.PrizePunishmentReason.PrizePunishmentType = item.PrizePunishmentReason.PrizePunishmentType;
                }
                else
                {
                    // Rows without a reference carry only the stored code, put in Code rather than
                    // Id, unlike in Edit.
                    dto.PrizePunishmentReason = new PrizePunishmentReasonDTO { Code = item.PrizePunishmentReasonCode };
                }
                dtos.Add(dto);
            }

            var pgOf = new Framework.Core.DataAccess.Result.PageOf<EmployeePrizePunishmentDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = dtos,
                PageSize = pageSize
            };
            return pgOf;
        }

        #endregion

        #region Process

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPrizePunishmentProcesses(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // With no client sorting, process steps are listed oldest first by situation date.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member="SituationDate",
                        SortDirection=System.ComponentModel.ListSortDirection.Ascending
                    }
                };
            }

            // Restricts the grid to steps of the prize or punishment in the route id.
            command.FilterDescriptors.Add(new FilterDescriptor("PrizePunishmentId", FilterOperator.IsEqualTo, id));
            // Unlike the record grid, the raw Telerik descriptors go straight to CommonDAO, which
            // returns a full PageOf.
            Framework.Core.DataAccess.Result.PageOf<PrizePunishmentProcessEntity> entityPage = Framework.Web.DAO.CommonDAO.GetEntitiesByFilterAlias<PrizePunishmentProcessEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            // The grid name carries the parent id, so several process grids can be open at once
            // and each is refreshed on its own.
            return GridViewModel(new NGridData<PrizePunishmentProcessEntity>("Process_" + id.ToString(), entityPage));
        }

        public ActionResult AddProcess(int id)
        {
            PrizePunishmentProcessEntity entity = new PrizePunishmentProcessEntity();
            // The parent record is attached so the view can show and post its fields, which the
            // POST copies back to the parent.
            entity.PrizePunishment = BaseDAO.Get<EmployeePrizePunishmentEntity>(id);
            entity.PrizePunishmentId = id;
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)401, 23, OperationType.Save)]
        public ActionResult AddProcess(PrizePunishmentProcessEntity entity)
        {
            if (ModelState.IsValid)
            {
                // The step is saved first; the parent is then reloaded and only its Grade and
                // EmployeeId are taken from the posted nested PrizePunishment, so the form must
                // post those fields.
                BaseDAO.Save(entity);
                var p = BaseDAO.Get<EmployeePrizePunishmentEntity>(entity.PrizePunishmentId);
                p.Grade = entity.PrizePunishment.Grade;
                p.EmployeeId = entity.PrizePunishment.EmployeeId;
                BaseDAO.Update(p);

                this.AddSuccessNotification();
                // Refreshes the grid named after the parent id, matching the name set in
                // _GetPrizePunishmentProcesses.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "Process_" + entity.PrizePunishmentId.ToString()));
            }
            return View(entity);
        }

        public ActionResult EditProcess(int id)
        {
            PrizePunishmentProcessEntity entity = BaseDAO.Get<PrizePunishmentProcessEntity>(id);
            return View(entity);
        }

        [NActionAuthorize((short)401, 23, OperationType.Edit)]
        [HttpPost]
        public ActionResult EditProcess(int id, PrizePunishmentProcessEntity entity)
        {
            if (ModelState.IsValid)
            {
                // Same as AddProcess: the step is updated, then the parent's Grade and EmployeeId
                // are overwritten with the posted values.
                BaseDAO.Update(entity);
                var p = BaseDAO.Get<EmployeePrizePunishmentEntity>(entity.PrizePunishmentId);
                p.Grade = entity.PrizePunishment.Grade;
                p.EmployeeId = entity.PrizePunishment.EmployeeId;
                BaseDAO.Update(p);
                this.AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "Process_" + entity.PrizePunishmentId.ToString()));
            }
            return View(entity);
        }

        public ActionResult DeleteProcess(int id)
        {
            return View(new PrizePunishmentProcessEntity { PrizePunishmentProcessId = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, 23, OperationType.Delete)]
        public ActionResult DeleteProcess(int id, FormCollection collection)
        {
            // The step is loaded before deletion because its PrizePunishmentId is needed to name
            // the grid to refresh.
            var entity = BaseDAO.Get<PrizePunishmentProcessEntity>(id);
            BaseDAO.Delete(entity);
            this.AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "Process_" + entity.PrizePunishmentId.ToString()));
        }

        public JavaScriptResult GridPrizeOrPunishmentJSArr()
        {
            // Sends the client a script array built from PrizePunishmentEnum for the
            // PrizeOrPunishment grid column filter.
            return JavaScript(Dorlevel.Framework.Web.Mvc.TelerikExtensions.EnumFilterDescStringJSArr("PrizeOrPunishment", typeof(PrizePunishmentEnum)));
        }
        #endregion

        #region Suggestions

        public ActionResult ListSuggestions(int prizeId)
        {
            ViewBag.PrizeId = prizeId;
            // The grid name includes prizeId and must equal the name used by
            // _GetRelatedSuggestions and the suggestion POST actions.
            ViewBag.GridName = "SuggestionList" + prizeId;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetRelatedSuggestions(int prizeId, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member="Code",
                        SortDirection=System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }

            // Suggestions are matched by comparing their PrizePunishmentCode with the prize id.
            command.FilterDescriptors.Add(new FilterDescriptor("PrizePunishmentCode", FilterOperator.IsEqualTo, prizeId));
            // Filters and sorts are translated against SuggestionEntity, not the DTO, before
            // SuggestionBiz runs the query.
            var pageOf = SuggestionBiz.GetEmployeesSuggestions(command.FilterDescriptors.TransformEnumFilterDescriptors<SuggestionEntity>().ToNCriteria(), command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<SuggestionEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionDTO>("SuggestionList" + prizeId, pageOf));
        }

        public ActionResult DeleteSuggestion(int id, int prizeId)
        {
            ViewBag.PrizeId = prizeId;
            SuggestionDTO dto = SuggestionBiz.GetDto(id);
            return View(dto);
        }

        [HttpPost]
        [NActionAuthorize((short)401, 23, OperationType.Delete)]
        public ActionResult DeleteSuggestion(int id, int prizeId, FormCollection collection)
        {
            // Goes through SuggestionBiz.DeleteFormPrize with the suggestion id; prizeId is only
            // used to name the grid to refresh.
            SuggestionBiz.DeleteFormPrize(id);
            this.AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionList" + prizeId));
        }

        public ActionResult AddSuggestion(int prizeId)
        {
            ViewBag.PrizeId = prizeId;
            return View(new SuggestionPrizeDTO());
        }

        [HttpPost]
        [NActionAuthorize((short)401, 23, OperationType.Save)]
        public ActionResult AddSuggestion(SuggestionPrizeDTO dto, int prizeId, FormCollection collection)
        {
            // The suggestion is identified by the Code posted in the nested Suggestion, not by an
            // id, and linked to the prize.
            SuggestionBiz.AddToPrize(dto.Suggestion.Code, prizeId);
            this.AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionList" + prizeId));
        }

        public ActionResult SuggestionDetail(int id)
        {
            // Loads the suggestion through SuggestionBiz for a read-only detail view.
            SuggestionDTO dto = SuggestionBiz.GetDto(id);
            return View(dto);
        }

        #endregion

    }
}
