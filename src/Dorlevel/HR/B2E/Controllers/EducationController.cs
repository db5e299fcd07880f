using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Organization;
using Dorlevel.HR.Lib;
using NHibernate;
using NHibernate.Criterion;
using Telerik.Web.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;

namespace Dorlevel.HR.B2E.Controllers
{
    public class EducationController : NHrController
    {

        public ActionResult EducationRequests(string code)
        {
            ViewBag.Code = code;
            return View();
        }


        public ActionResult EducationInformation()
        {
            var educatorEntities = BaseDAO.GetByExpression<EducatorEntity>(i => i.EmployeeCode == LogonDetail.Current.UserInfo.EmployeeId.ToString());
            if (educatorEntities.Count > 0)
            {
                ViewBag.IsEducator = true;
            }
            else
            {
                ViewBag.IsEducator = false;
            }
            return View();
        }

        /// egitim katilimcisinin egitim planlarini listeler
        public ActionResult ListMyEducationPlans(string id)
        {
            ViewBag.EmployeeId = id;

            return View();
        }

        public ActionResult ListMyEducatorPlans(string id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult ListMyEducationReal(string id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }


        [HttpPost]
        public JsonResult CheckEducator()
        {
            bool isEducator = true;
            var educatorEntities = BaseDAO.GetByExpression<EducatorEntity>(i => i.EmployeeCode == LogonDetail.Current.UserInfo.EmployeeId.ToString());
            if (educatorEntities.Count > 0)
            {
                isEducator = true;
            }
            else
            {
                isEducator = false;
            }
            return Json(isEducator);
        }

        #region Action Result Methods

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationRequests(GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("DemandantEmployeeId",
                                                               Telerik.Web.Mvc.FilterOperator.IsEqualTo,
                                                               LogonDetail.Current.UserInfo.EmployeeId));
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "PlanRequestEnd",
                                                  SortDirection = ListSortDirection.Descending
                                              }
                                      };
            }

            var entities = CommonDAO.GetEntitiesByFilterAlias<B2EEducationRequestEntity>(command.FilterDescriptors, command.Page,
                                                                            command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<B2EEducationRequestEntity>("EducationRequest",
                                               entities));
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpEducationTransactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "EducationTraId",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo,
                                                              LogonDetail.Current.UserInfo.EmployeeId));
            var entities = CommonDAO.GetEntitiesByFilterAlias<EmployeeEducationEntity>(command.FilterDescriptors,
                                                                                  command.Page, command.PageSize,
                                                                                  sortDescriptors);
            return GridViewModel(new NGridData<EmployeeEducationEntity>("EmpEducationTransaction",
                                                                        entities));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationPlanTransactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "Code",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            PageOf<EducationPlanEmployeeEntity> entities;
            using (var persister = new NPersister())
            {
                ICriteria criteria = persister.CreateCriteria<EducationPlanEmployeeEntity>("p").Add(Subqueries.NotExists(
                    DetachedCriteria.For<EducationRealEntity>("r")
                        .Add(Restrictions.EqProperty("r.EducationPlanCode", "p.PlanId"))
                        .SetProjection(Projections.Property("r.EducationPlanCode"))));

                command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", Telerik.Web.Mvc.FilterOperator.IsEqualTo,
                                                               LogonDetail.Current.UserInfo.EmployeeId));

                entities = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEmployeeEntity>(criteria, command.FilterDescriptors,
                                                                                  command.Page, command.PageSize,
                                                                                  sortDescriptors);
            }
            return GridViewModel(new NGridData<EducationPlanEmployeeEntity>("EducationPlanTransaction",
                                                               entities));

        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducatorPlanTransactions(int id, GridCommand command)
        {

            IList<EducationPlanEntity> educationPlans = new List<EducationPlanEntity>();
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "EducationCode",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            var educatorEntities = BaseDAO.GetByExpression<EducatorEntity>(i => i.EmployeeCode == LogonDetail.Current.UserInfo.EmployeeId.ToString());
            if (educatorEntities.Count > 0)
            {
                command.FilterDescriptors.Add(new FilterDescriptor("EducatorCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, educatorEntities.First().Code));
            }
            else
            {
                return GridViewModel(new NGridData<EducationPlanEntity>("EducatiorPlanTransaction",
                                                                   new PageOf<EducationPlanEntity>() { Total = 0, PageNumber = command.Page, PageOfResults = educationPlans }));
            }
            var entities = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEducatorEntity>(command.FilterDescriptors, command.Page,
                                                                  command.PageSize, sortDescriptors);
            foreach (EducationPlanEducatorEntity educationPlanEducator in entities.PageOfResults)
            {
                var item = new { educationPlan = BaseDAO.Get<EducationPlanEntity>(educationPlanEducator.EducationCode) };
                var realEntities = BaseDAO.GetByExpression<EducationRealEntity>(i => i.EducationPlan.Code == item.educationPlan.Code);
                if (realEntities.Count == 0)
                {
                    educationPlans.Add(item.educationPlan);
                }
            }
            var pageOfEducationPlan = new PageOf<EducationPlanEntity>() { Total = Convert.ToInt32(educationPlans.Count()), PageNumber = 10, PageOfResults = educationPlans };

            return GridViewModel(new NGridData<EducationPlanEntity>("EducatiorPlanTransaction",
                                                               pageOfEducationPlan));


        }


        #endregion Action Result Methods

        public ActionResult Add(string id)
        {
            ModelState.Clear();
            var entity = new B2EEducationRequestEntity { Code = id };
            return View(entity);
        }

        [HttpPost]
        public ActionResult Add(B2EEducationRequestEntity entity)
        {
            entity.RequestDate = DateTime.Now;
            entity.DemandantEmployeeId = LogonDetail.Current.UserInfo.EmployeeId;
            entity.Name = entity.Education.Name;
            BaseDAO.Save(entity);
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationRequest"));
        }


        #region Education Request for employees

        /// <summary>
        /// Edits the specified entity.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public ActionResult Edit(string id)
        {
            var entity = BaseDAO.Get<B2EEducationRequestEntity>(id);
            entity.Education = new EducationDefinitionEntity();
            entity.Education.Description = entity.Name;
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(B2EEducationRequestEntity model)
        {
            var existing = BaseDAO.Get<B2EEducationRequestEntity>(model.Code);
            if (existing == null || existing.DemandantEmployeeId != LogonDetail.Current.UserInfo.EmployeeId)
            {
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);
            }
            model.DemandantEmployeeId = existing.DemandantEmployeeId;
            model.Name = model.Education.Name;
            BaseDAO.Update(model);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationRequest"));
        }


        public ActionResult EducationRequest()
        {
            return View(new B2EEducationRequestEntity { DemandantEmployeeId = LogonDetail.Current.UserInfo.EmployeeId });
        }

        [HttpPost]
        public ActionResult RequestAnEducation(B2EEducationRequestEntity model)
        {
            if (ModelState.IsValid)
            {
                using (var persister = new NPersister())
                {

                    model.DemandantEmployeeId = LogonDetail.Current.UserInfo.EmployeeId;
                    model.HrConfirmation = 0;
                    model.RequestDate = DateTime.Now;
                    BaseDAO.Save(model);

                    using (var approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EDU_REQ, Convert.ToInt32(model.Code)))
                    {
                        bool isTransactionValid = approvalBusiness.StartApprovalProcess(LogonDetail.Current.UserInfo.EmployeeId.Value);
                        if (isTransactionValid)
                        {
                            approvalBusiness.ProcessNextStep();
                            persister.Commit();
                            AddSuccessNotification();
                            return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationRequest"));
                        }
                       
                    }
                    EducationDAO.EduactionRequestMail(model);
                    persister.Commit();
                    AddSuccessNotification();
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationRequest"));
                }
            }
            else
            {
                return View("EducationRequest", model);
            }


        }

        public ActionResult EducationRequestDetail(string code)
        {
            var model = BaseDAO.Get<B2EEducationRequestEntity>(code);
            return View(model);
        }


        public ActionResult EditRequest(string code)
        {
            var entity = BaseDAO.Get<B2EEducationRequestEntity>(code);

            if (entity.EducationCode.IsEmpty())
            {
                ViewBag.SelectedTab = 1;
            }
            else
            {
                ViewBag.SelectedTab = 0;
            }
            return View(entity);
        }

        [HttpPost]
        public ActionResult EditRequest(B2EEducationRequestEntity model)
        {
            var existing = BaseDAO.Get<B2EEducationRequestEntity>(model.Code);
            if (existing == null || existing.DemandantEmployeeId != LogonDetail.Current.UserInfo.EmployeeId)
            {
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);
            }
            model.DemandantEmployeeId = existing.DemandantEmployeeId;
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationRequest"));
            }
            return View("EducationRequest", model);
        }


        public ActionResult DeleteRequest(string code)
        {
            ViewBag.Approval = false;

            var entity = BaseDAO.Get<B2EEducationRequestEntity>(code);
            using (NPersister persister = new NPersister())
            {
                using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EDU_REQ, Convert.ToInt32(code)))
                {
                    using (ApprovalInsBusiness insBusiness = new ApprovalInsBusiness())
                    {
                        bool hasValidDef = approvalBusiness.HasValidDef((int)ApprovalProcessTypeEnum.EDU_REQ, entity.DemandantEmployeeId.Value);
                        if (hasValidDef)
                        {
                            ViewBag.Approval = true;
                        }
                    }
                }
            }
            var model = new B2EEducationRequestEntity { Code = code };
            return View(model);
        }

        [HttpPost]
        public ActionResult DeleteRequest(B2EEducationRequestEntity model, string code)
        {
            if (code != null)
            {
                var entity = BaseDAO.Get<B2EEducationRequestEntity>(code);
                if (entity == null || entity.DemandantEmployeeId != LogonDetail.Current.UserInfo.EmployeeId)
                {
                    return new HttpStatusCodeResult(HttpStatusCode.Forbidden);
                }
                BaseDAO.Delete(entity);
                using (NPersister persister = new NPersister())
                {
                    using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.EDU_REQ, Convert.ToInt32(code)))
                    {
                        using (ApprovalInsBusiness insBusiness = new ApprovalInsBusiness())
                        {
                            bool hasValidDef = approvalBusiness.HasValidDef((int)ApprovalProcessTypeEnum.EDU_REQ, entity.DemandantEmployeeId.Value);
                            if (hasValidDef)
                            {
                                var approvalInsMasterDto = insBusiness.GetApprovalIns((int)ApprovalProcessTypeEnum.EDU_REQ, Convert.ToInt32(code));
                                if (approvalInsMasterDto != null)
                                {
                                    approvalBusiness.CancelApprovalProcessByInsMasterId(false, approvalInsMasterDto);
                                    persister.Commit();
                                }
                            }
                        }
                    }
                }
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationRequest"));
            }

            return View("EducationRequest", model);
        }



        #endregion Education Request for employees
    }
}
