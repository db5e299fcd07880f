/*
 * Serves the pages and grid data through which a logged-in employee files, lists, edits and
 * deletes education requests for other employees. Every action reads the current user from
 * LogonDetail.Current.UserInfo as an HRUserPEntity and uses its EmployeeId to scope data.
 * RequestAnEducation saves one request per listed employee and either starts its approval process
 * or, when none starts, sends a mail. The delete and edit posts act only when the stored request's
 * RequestEmployeeId equals the current user. Deleting also cancels the request's approval instance
 * when one exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Resource.Common.Model;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess.Criterion;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Business.B2E;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib;
using System.Collections;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.Core.DataAccess.Base;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.SharedViews;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource.SharedView;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Resource.Common;

namespace Dorlevel.HR.B2E.Controllers
{
    public class EducationRequestController : NHrController
    {
        public ActionResult ListEducationRequests()
        {
            // ViewBag.hasEmployee holds what B2EDAO.hasAdminLineEmployees returns for the current
            // user. Reading EmployeeId.Value means a user whose EmployeeId is null throws
            // InvalidOperationException here.
            ViewBag.hasEmployee = B2EDAO.hasAdminLineEmployees(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value);
            return View();
        }

        public ActionResult ListEducationSubRequests()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationSubRequests(GridCommand command)
        {
            // These two filters keep only requests the current user filed for someone else. A
            // request with the user as both requester and demandant is left out, because the
            // second filter requires the demandant to differ.
            command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("RequestEmployeeId", FilterOperator.IsEqualTo, ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId));
            command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("DemandantEmployeeId", FilterOperator.IsNotEqualTo, ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId));
            IList<SortDescriptor> sortDescriptors = null;
            // When the grid sends no sort, the default is newest planned end first, so recent
            // requests stay on page one.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "PlanRequestEnd", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            };
            // Filtering, paging by command.Page and command.PageSize, and sorting are all handed
            // to the data layer. Only the requested page comes back.
            var pageOf = CommonDAO.GetEntitiesByFilterAlias<B2EEducationRequestEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            // The grid name "EducationSubRequest" is the same name the delete and edit posts pass
            // to TransactionCompleted, so that grid is the one refreshed after those actions.
            return GridViewModel(new NGridData<B2EEducationRequestEntity>("EducationSubRequest", pageOf));
        }

        public ActionResult EducationSubRequestRoot()
        {
            // Empty collections and DTOs let the view render on first load without null checks,
            // before any filter has been applied.
            return View(new B2EEducationSubRequestRootDTO()
            {
                EmployeeDepartmentPosition = new List<EmployeeDepartmentPositionEntity>(),
                B2EEducationSubRequestFilter = new B2EEducationSubRequestFilterDTO(),
                B2EEducationSubRequest = new B2EEducationSubRequestDTO()
            });
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeesWithOrganizationalInfo(string myFilter, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "EmployeeId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            };
            // myFilter is a JSON object that JavaScriptSerializer turns into a dictionary. Each of
            // the seven keys is indexed directly, so a missing key throws. A key becomes an
            // equality filter only when its value is non-empty. For example,
            // {"MainRegionCode":"A","DepartmentCode":"",...} adds just the MainRegionCode filter.
            if (myFilter.Assigned())
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                var tempFilter = serializer.Deserialize<dynamic>(myFilter);

                var mainRegionCode = tempFilter["MainRegionCode"];
                if (!string.IsNullOrEmpty(mainRegionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("MainRegionCode", FilterOperator.IsEqualTo, mainRegionCode));
                }
                var subRegionCode = tempFilter["SubRegionCode"];
                if (!string.IsNullOrEmpty(subRegionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("SubRegionCode", FilterOperator.IsEqualTo, subRegionCode));
                }
                var departmentCode = tempFilter["DepartmentCode"];
                if (!string.IsNullOrEmpty(departmentCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("DepartmentCode", FilterOperator.IsEqualTo, departmentCode));
                }
                var sectionCode = tempFilter["SectionCode"];
                if (!string.IsNullOrEmpty(sectionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("SectionCode", FilterOperator.IsEqualTo, sectionCode));
                }
                var positionCode = tempFilter["PositionCode"];
                if (!string.IsNullOrEmpty(positionCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("PositionCode", FilterOperator.IsEqualTo, positionCode));
                }
                var unitCode = tempFilter["UnitCode"];
                if (!string.IsNullOrEmpty(unitCode))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("UnitCode", FilterOperator.IsEqualTo, unitCode));
                }
                var collarType = tempFilter["CollarType"];
                if (!string.IsNullOrEmpty(collarType))
                {
                    command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("CollarType", FilterOperator.IsEqualTo, collarType));
                }
            }
            // The count uses only the supervisor condition and ignores the organizational filters
            // above. Setting PageSize to that count makes one page large enough for every
            // supervised row. For example, a supervisor of 12 employees gets PageSize 12, so any
            // filtered subset fits on page 1.
            int rowCount = BaseDAO.Count<EmployeeDepartmentPositionEntity>(i => i.SupervisorId == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId);
            command.PageSize = rowCount;
            // The supervisor filter is added after the count and always applies. The grid can
            // therefore list only the current user's direct reports, whatever the client filters
            // were.
            command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId));
            var pageOf = CommonDAO.GetEntitiesByFilterAlias<EmployeeDepartmentPositionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<EmployeeDepartmentPositionEntity>("EmployeesWithOrganizationalInfo", pageOf));
        }
        
        [HttpPost]
        public ActionResult RequestAnEducation(string educationCode, string requestReason, string requestBeginDate, string requestEndDate, string employeeList)
        {
            // employeeList holds comma-separated employee ids. For example, "15,27" creates two
            // separate requests, and each id is converted with ToInt.
            var empList = employeeList.Split(',');
            foreach (var emp in empList)
            {
                // Each employee gets its own persister, so each request and its approval steps are
                // committed separately, one employee at a time.
                using (var persister = new NPersister())
                {
                    //Eğitim talebi ilgili farklı personeller için tanımlanacaktır.
                    B2EEducationRequestEntity model = new B2EEducationRequestEntity()
                    {                       
                        HrConfirmation = 0,
                        RequestDate = DateTime.Now,
                        DemandantEmployeeId = emp.ToInt(),
                        RequestEmployeeId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId,
                        EntityId = -1,
                        NoAutoEntityId = true,
                        RequestReason = requestReason,
                        EducationCode = educationCode,
                        Education = BaseDAO.Get<EducationDefinitionEntity>(educationCode),
                        PlanRequestBegin = requestBeginDate.ToDateTime(),
                        PlanRequestEnd = requestEndDate.ToDateTime(),
                    };
                    // The request is saved first so that model.Code exists for the approval
                    // process. Code is converted with Convert.ToInt32, so it must be numeric.
                    BaseDAO.Save(model);

                    using (var bus = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(model.Code)))
                    {
                        // A true result means an approval process started for the demandant. That
                        // branch moves to the first step, commits and skips the mail. When no
                        // process starts, control falls through to the mail below.
                        if (bus.StartApprovalProcess(model.DemandantEmployeeId.Value))
                        {
                            bus.ProcessNextStep();
                            // The flush writes the new approval instance so that the queries that
                            // follow can read it back.
                            persister.Flush();

                            var appInsMaster = new ApprovalInsBusiness().GetApprovalIns((int)ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(model.Code));
                            // First() throws InvalidOperationException when the instance has no
                            // steps. No ordering is given, so the step returned is whichever the
                            // data layer yields first.
                            ApprovalInsStepsEntity approvalInsSteps = BaseDAO.GetByExpression<ApprovalInsStepsEntity>(i => i.AppInsMasterId == appInsMaster.Id).First();
                            ApprovalInsDetailDTO appInsDetailDTO = new ApprovalInsBusiness().GetApprovalInsDetail(approvalInsSteps.Id);
                            // A first-order Survey step is approved automatically and the process
                            // advances once more. Any other first step is committed as it stands
                            // and waits for its approver.
                            if (appInsDetailDTO.RoleId == ApprovalRoleEnum.Survey && appInsDetailDTO.OrderNo == 1)
                            {
                                bus.UpdateStep(appInsDetailDTO, ApprovalStatusEnum.Approved);
                                persister.Flush();
                                bus.ProcessNextStep();
                                persister.Commit();
                            }
                            else
                            {
                                persister.Commit();
                            }
                            // continue leaves both using blocks, which disposes the approval
                            // business and the persister. The mail and the second commit below are
                            // skipped for this employee.
                            continue;
                        }
                    }
                    // This point is reached only when no approval process started. The mail goes
                    // out for the saved request, and the commit finishes that employee's work.
                    EducationRequestBusiness.EduactionRequestMail(model);
                    persister.Commit();
                }
            }
            AddSuccessNotification();
            return Json(Notifications);
        }
        
        public ActionResult DeleteSubRequest(string code)
        {
            // ViewBag.Approval tells the view whether a valid approval definition exists for the
            // demandant, which means deletion will also cancel an approval. The code must name an
            // existing request, because a missing request or a null demandant throws at the cast
            // below.
            ViewBag.Approval = false;
            B2EEducationRequestEntity model = BaseDAO.Get<B2EEducationRequestEntity>(code);
            using (ApprovalBusiness bus = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(code)))
            {
                if (bus.HasValidDef((int)ApprovalProcessTypeEnum.EducationRequest, (int)model.DemandantEmployeeId))
                {
                    ViewBag.Approval = true;
                }
            }
            // The view receives only a new entity carrying Code, not the loaded request.
            B2EEducationRequestEntity model1 = new B2EEducationRequestEntity()
            {
                Code = code
            };
            return View(model1);

        }
        [HttpPost]
        public ActionResult DeleteSubRequest(B2EEducationRequestEntity model, string code)
        {
            // A null code redisplays the confirmation view with the posted model instead of
            // deleting.
            if (code != null)
            {
                B2EEducationRequestEntity req = BaseDAO.Get<B2EEducationRequestEntity>(code);
                // Only the employee who filed the request may delete it. Any other user, or an
                // unknown code, gets 401 and nothing is removed.
                if (req == null || req.RequestEmployeeId != ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId)
                {
                    return new HttpUnauthorizedResult();
                }
                BaseDAO.Delete(req);

                using (NPersister persister = new NPersister())
                {
                    using (ApprovalBusiness bus = new ApprovalBusiness(ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(code)))
                    {
                        using (ApprovalInsBusiness insBus = new ApprovalInsBusiness())
                        {
                            // The approval instance is cancelled only when a valid definition
                            // exists for the demandant and an instance is found. The persister is
                            // committed only in that case.
                            if (bus.HasValidDef((int)ApprovalProcessTypeEnum.EducationRequest, (int)req.DemandantEmployeeId))
                            {
                                var appInsMaster = insBus.GetApprovalIns((int)ApprovalProcessTypeEnum.EducationRequest, Convert.ToInt32(code));
                                if (appInsMaster != null) { bus.CancelApprovalProcessByInsMasterId(false, appInsMaster); persister.Commit(); }
                            }
                        }
                    }
                }
                AddSuccessNotification();

                // The returned script calls TransactionCompleted with the grid name, so the page
                // refreshes the sub-request grid.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationSubRequest"));
            }
            return View("DeleteSubRequest", model);
        }

        public ActionResult EditSubRequest(string code)
        {
            B2EEducationRequestEntity model = BaseDAO.Get<B2EEducationRequestEntity>(code);
            // SelectedTab 0 opens the edit view on its first tab.
            ViewBag.SelectedTab = 0;
            return View(model);
        }
        [HttpPost]
        public ActionResult EditSubRequest(B2EEducationRequestEntity model)
        {
            B2EEducationRequestEntity req = BaseDAO.Get<B2EEducationRequestEntity>(model.Code);
            // The ownership check runs before validation, so a foreign or unknown code gets 401
            // even when the posted data is invalid.
            if (req == null || req.RequestEmployeeId != ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId)
            {
                return new HttpUnauthorizedResult();
            }
            if (ModelState.IsValid)
            {           
                // The requester is taken from the logged-in user rather than from the form. After
                // the check above it equals the stored value.
                model.RequestEmployeeId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId;
                // the demandant and the approvals stay as stored
                model.DemandantEmployeeId = req.DemandantEmployeeId;
                model.SectionConfirmation = req.SectionConfirmation;
                model.SectionConfirmationId = req.SectionConfirmationId;
                model.SectionRejectionReason = req.SectionRejectionReason;
                model.HrConfirmation = req.HrConfirmation;
                model.HrConfirmationReason = req.HrConfirmationReason;
                // Apart from the fields copied from req above, the stored row is updated with the
                // posted values.
                BaseDAO.Update(model);
                
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationSubRequest"));
            }
            // Invalid input redisplays the edit view with the posted values and their validation
            // messages.
            return View("EditSubRequest", model);
        }

        public ActionResult EducationSubRequestDetail(string code)
        {
            // The request is loaded by code and passed to the detail view as it is stored.
            B2EEducationRequestEntity request = BaseDAO.Get<B2EEducationRequestEntity>(code);
            return View(request);
        }
    }
}
