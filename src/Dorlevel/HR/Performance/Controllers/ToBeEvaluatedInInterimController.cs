/*
 * Manages the list of employees to be evaluated in an interim performance period, along with their
 * evaluation forms. Each mutating action follows the same shape: it resolves the company code from
 * the logged-in user or the configured default, then calls BaseDAO or EvaluationDAO. It then
 * answers with a JavaScript call to TransactionCompleted naming the
 * "EmployeesToBeEvaluatedTransaction" grid, which _GetEmployeesToBeEvaluated fills. Several
 * actions first read the period's PerformanceProcessEntity rows to decide whether their time
 * window is still open.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity.CD.Comp;
using Dorlevel.Framework.Entity.CD.Public;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Performance;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.SmartFilters;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Performance.Controllers
{
    public class ToBeEvaluatedInInterimController : Dorlevel.Framework.Web.Mvc.NHrController
    {
        #region Değerlendirilecekler
        public ActionResult ListEmployeesToBeEvaluated(int interimId)
        {
            // The view needs the period id for follow-up requests from its grid and buttons.
            ViewBag.interimId = interimId;

            IList<PerformanceProcessEntity> processes = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == Convert.ToInt32(interimId) && p.ProcessId == ProcessEnum.PerformanceFormDefinition);
            // Each matching process overwrites both ViewBag flags, so only the last row returned
            // decides them; with no rows, neither flag is set.
            foreach (var process in processes)
            {
                // Once the form-definition window's end has passed, the add, edit and delete
                // buttons are hidden.
                if (DateTime.Now > process.EndDate)
                {
                    ViewBag.showButtons = bool.FalseString;
                }
                else
                {
                    ViewBag.showButtons = bool.TrueString;
                }

                // The confirm-evaluators button is shown while now lies strictly between BeginDate
                // and EndDate.
                if (DateTime.Now < process.EndDate && DateTime.Now > process.BeginDate)
                {
                    ViewBag.showButtonConfirmationEvaluators = bool.TrueString;
                }
                else if (DateTime.Now.Date == process.EndDate || DateTime.Now.Date == process.BeginDate)
                {
                    ViewBag.showButtonConfirmationEvaluators = bool.TrueString;
                }
                else
                {
                    ViewBag.showButtonConfirmationEvaluators = bool.FalseString;
                }
            }

            return View();
        }
        /// <summary>
        /// Custom binding passes the grid's paging, sorting and filtering through to the DAO query
        /// instead of working on an in-memory list.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeesToBeEvaluated(int interimPeriodEmployeeId, GridCommand command)
        {

            // The incoming id is applied as an InterimPeriodId filter, which confines the grid to
            // one period on top of any user filters.
            command.FilterDescriptors.Add(new FilterDescriptor("InterimPeriodId", FilterOperator.IsEqualTo, interimPeriodEmployeeId));

            IList<SortDescriptor> sortlist = null;
            // Without a user sort, the grid shows the newest InterimPeriodEmployeeId first, then
            // orders by ascending FormNo.
            if (command.SortDescriptors.Count > 0)
                sortlist = command.SortDescriptors;
            else
            {
                sortlist = new List<SortDescriptor>()
                {
                    new SortDescriptor(){Member = "InterimPeriodEmployeeId" ,SortDirection= ListSortDirection.Descending},
                    new SortDescriptor(){Member = "FormNo" ,SortDirection= ListSortDirection.Ascending}
                };
            }


            PageOf<PerformanceEmployeeEntity> page = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortlist);
            // The grid name must match the string passed to TransactionCompleted by the other
            // actions so that they refresh this grid.
            NGridData<PerformanceEmployeeEntity> gridData = new NGridData<PerformanceEmployeeEntity>("EmployeesToBeEvaluatedTransaction", page);
            return GridViewModel(gridData);
        }

        public ActionResult AddEmployeeToBeEvaluated(string interimId, int? employeeId)
        {
            // If no SelectingForm process exists, endDate stays at DateTime.MinValue, so the check
            // below always rejects the request.
            DateTime endDate = new DateTime();

            IList<PerformanceProcessEntity> process = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == Convert.ToInt32(interimId) && p.ProcessId == ProcessEnum.SelectingForm);
            // When several SelectingForm rows exist, the last one read supplies the deadline.
            foreach (var p in process)
            {
                endDate = Convert.ToDateTime(p.EndDate);
            }
            // Past the selection deadline, no form is shown; a warning is raised and the grid is
            // told to refresh.
            if (DateTime.Now > endDate)
            {
                AddWarningNotification("Değerlendirilecek Kişi Ekleme Süreci Süreci Bitmiştir. İşlem Yapamazsınız.");
                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
            }
            ViewBag.interimId = interimId;
            PerformanceEmployeeEntity entity = new PerformanceEmployeeEntity()
            {
                InterimPeriodId = Convert.ToInt32(interimId)
            };
            // When an employee id is supplied, the employee and their code are filled in ahead of
            // time so that the form opens for that person.
            if (Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(employeeId))
            {
                Dorlevel.HR.Entity.Employee.EmployeeEntity emp = BaseDAO.Get<Dorlevel.HR.Entity.Employee.EmployeeEntity>(employeeId);
                entity.Employee = emp;
                entity.EmployeeCode = Convert.ToInt32(emp.EmployeeCode);
            }


            return View(entity);
        }
        [HttpPost]
        public ActionResult AddEmployeeToBeEvaluated(PerformanceEmployeeEntity entity)
        {
            // This uses the logged-in user's company when authenticated; otherwise it uses the
            // configured default entity. The value is passed on to AddTemplateDetails.
            int companyCode = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyCode = LogonDetail.Current.CompanyId;

            // A template is required, because the form's details are copied from it after saving.
            if (!(entity.TemplateCode.Assigned()))
            {
                // Clearing the model state first means this message is the only error the view
                // shows.
                ModelState.Clear();
                ModelState.AddModelError("",Dorlevel.Framework.Resource.NLanguageResource.Translate(LangPerformance._0703_NewEmployeeRequiredTemplate));
                return View(entity);
            }
            // At most one Active form per employee per period is allowed; inactive earlier forms
            // do not block a new one.
            if (BaseDAO.Count<PerformanceEmployeeEntity>(m => m.EmployeeCode == entity.EmployeeCode && m.InterimPeriodId == entity.InterimPeriodId && m.Status == FormStatusEnum.Active) > 0)
            {
                ModelState.Clear();
                ModelState.AddModelError("", Dorlevel.Framework.Resource.NLanguageResource.Translate(LangPerformance._0704_VerifyEmployeeEvaluate));
                return View(entity);
            }
            // FormNo counts every earlier form of the employee in this period, whatever its
            // status, plus one. For example, two cancelled forms give FormNo 3.
            int count = BaseDAO.Count<PerformanceEmployeeEntity>(m => m.EmployeeCode == entity.EmployeeCode && m.InterimPeriodId == entity.InterimPeriodId) + 1;
            entity.Status = Dorlevel.HR.Entity.Enums.Performance.FormStatusEnum.Active;
            entity.EvulatorConfirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Waiting;
            entity.TargetInputConfirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Waiting;
            entity.Confirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Waiting;
            entity.FormNo = count;
            if (ModelState.IsValid)
            { 
                // The entity is saved before the template details are added, because
                // AddTemplateDetails takes the entity's InterimPeriodEmployeeId as it stands after
                // the save.
                BaseDAO.Save(entity);
                if (entity.TemplateCode != null)
                    EvaluationDAO.AddTemplateDetails(Convert.ToInt32(entity.TemplateCode), entity.InterimPeriodId, companyCode, entity.InterimPeriodEmployeeId, LogonDetail.Current.UserInfo.UserName, DateTime.Now);

                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
            }
            return View(entity);
        }

        /// <summary>
        /// Builds a stub carrying only the id, which the confirmation view needs to post back.
        /// </summary>
        public ActionResult Delete(int interimPeriodEmployeeId)
        {
            PerformanceEmployeeEntity entity = new PerformanceEmployeeEntity()
            {
                InterimPeriodEmployeeId = interimPeriodEmployeeId
            };
            return View(entity);
        }

        /// <summary>
        /// The FormCollection parameter gives this POST overload a signature distinct from the GET
        /// Delete.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int interimPeriodEmployeeId, FormCollection collection)
        {
            PerformanceEmployeeEntity entity = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);


            // The loaded entity is handed whole to EvaluationDAO.DeleteAttendant, which performs
            // the removal.
            EvaluationDAO.DeleteAttendant(entity);

            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));

        }

        #region Grup Formu ile Değerlendirilecek Kişiyi Ekleme
        public ActionResult AddEmployeeGroupToBeEvaluated(string interimId)
        {
            // endDate starts equal to now, so with no SelectingForm row the comparison below is
            // false and the form opens. A null EndDate likewise makes the lifted comparison false.
            DateTime? calisma = DateTime.Now;
            DateTime? endDate = calisma;
            IList<PerformanceProcessEntity> process = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == Convert.ToInt32(interimId) && p.ProcessId == ProcessEnum.SelectingForm);
            foreach (var p in process)
            {
                endDate = p.EndDate;
            }
            if (calisma > endDate)
            {
                AddWarningNotification("Değerlendirilecek Kişi Ekleme Süreci Bitmiştir. İşlem Yapamazsınız.");
                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
            }
            ViewBag.interimId = interimId;
            PerformanceEmployeeEntity entity = new PerformanceEmployeeEntity();
            // The group screen picks employees through smart filters; the filter set is passed to
            // the view through ViewBag.
            SmartFilterGroupEntity smartFilter = MakeSmartFilterList();
            ViewBag.SmartFilterList = smartFilter;
            return View(entity);
        }
        /// <summary>
        /// Builds a filter group with seven general tags: department, section, position, unit, main
        /// region, sub region and a not-exists tag.
        /// </summary>
        private static SmartFilterGroupEntity MakeSmartFilterList()
        {
            SmartFilterGroupEntity entity = new SmartFilterGroupEntity();
            List<SmartFilterTag_Entity> list = new List<SmartFilterTag_Entity>();
            list.Add(new SmartFilterTag_DepartmentEntity());
            list.Add(new SmartFilterTag_SectionEntity());
            list.Add(new SmartFilterTag_PositionEntity());
            list.Add(new SmartFilterTag_UnitEntity());
            list.Add(new SmartFilterTag_MainRegionEntity());
            list.Add(new SmartFilterTag_SubRegionEntity());
            list.Add(new SmartFilterTag_NotExistsEntity());

            entity.GeneralFilters = list;
            return entity;
        }
        /// <summary>
        /// Adds or refreshes forms for many employees at once, using one template and a
        /// comma-separated list of employee codes.
        /// </summary>
        public ActionResult SaveEvaluationEmployees(string list, int interimPeriodId, int templateCode)
        {
            int companyCode = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyCode = LogonDetail.Current.CompanyId;
            if (!(templateCode.Assigned()))
            {
                ModelState.Clear();
                ModelState.AddModelError("", Dorlevel.Framework.Resource.NLanguageResource.Translate(LangPerformance._0703_NewEmployeeRequiredTemplate));
                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
            }
            // Empty pieces are skipped below, so a trailing or doubled comma is harmless. For
            // example, "12,15," yields "12", "15" and "".
            string[] employeeCode = list.Split(',');
            foreach (var empId in employeeCode)
            {
                if (empId != "")
                {
                    IList<PerformanceEmployeeEntity> evs = new List<PerformanceEmployeeEntity>();
                    // This lookup ignores status, so an employee with any earlier form in the
                    // period is updated instead of given a new form.
                    evs = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(i => i.EmployeeCode == Convert.ToInt32(empId) && i.InterimPeriodId == interimPeriodId);

                    if (evs.Count == 0)
                    {
                        // A newly created form is always number 1, because no earlier form exists
                        // for this employee in the period.
                        PerformanceEmployeeEntity entity = new PerformanceEmployeeEntity()
                        {
                            InterimPeriodId = interimPeriodId,
                            TemplateCode = templateCode,
                            EmployeeCode = Convert.ToInt32(empId),
                            EvulatorConfirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Waiting,
                            TargetInputConfirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Waiting,
                            Confirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Waiting,
                            Status = Dorlevel.HR.Entity.Enums.Performance.FormStatusEnum.Active,
                            FormNo = 1
                        };
                        BaseDAO.Save(entity);
                        if (entity.TemplateCode != null)
                            EvaluationDAO.AddTemplateDetails(templateCode, interimPeriodId, companyCode, entity.InterimPeriodEmployeeId, LogonDetail.Current.UserInfo.UserName, DateTime.Now);
                    }

                    else
                    {
                        // Only the first existing form found is edited, using the company code and
                        // the current user's name.
                        EvaluationDAO.EditAttendantDetails(evs[0], companyCode, LogonDetail.Current.UserInfo.UserName, DateTime.Now);
                    }


                }

            }

            return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
        }
        #endregion

        /// <summary>
        /// Loads the stored form so that the edit view starts from its current values.
        /// </summary>
        public ActionResult Edit(int interimPeriodEmployeeId)
        {
            PerformanceEmployeeEntity entity = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(PerformanceEmployeeEntity entity)
        {

            int companyCode = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyCode = LogonDetail.Current.CompanyId;

            if (ModelState.IsValid)
            {
                // The edit is delegated to EditAttendantDetails, which receives the company, the
                // user and the timestamp along with the posted entity.
                EvaluationDAO.EditAttendantDetails(entity, companyCode, LogonDetail.Current.UserInfo.UserName, DateTime.Now);
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));

            }
            return View(entity);
        }

        /// <summary>
        /// Loads the form so that the cancel view can show it before a reason is entered.
        /// </summary>
        public ActionResult CancelForm(int interimPeriodEmployeeId)
        {
            PerformanceEmployeeEntity entity = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            return View(entity);
        }
        [HttpPost]
        public ActionResult CancelForm(int interimPeriodEmployeeId, string statusDesc)
        {
            int companyCode = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyCode = LogonDetail.Current.CompanyId;

            PerformanceEmployeeEntity entity = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            // The cancellation reason is stored on the loaded entity before
            // EvaluationDAO.CancelForm receives it.
            entity.StatusDesc = statusDesc;
            EvaluationDAO.CancelForm(entity, companyCode, LogonDetail.Current.UserInfo.UserName, DateTime.Now);
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
        }


        #endregion

        #region Değerlendirici Girişlerini Onaylama
        /// <summary>
        /// Marks evaluator entries for the whole period, but only while every
        /// PerformanceFormDefinition window is still open.
        /// </summary>
        public ActionResult ConfirmationEvaluators(int InterimPeriodId)
        {
            IList<PerformanceProcessEntity> processes = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == Convert.ToInt32(InterimPeriodId) && p.ProcessId == ProcessEnum.PerformanceFormDefinition);
            foreach (var process in processes)
            {
                // The first process whose EndDate has passed stops the action before any employee
                // is touched.
                if (DateTime.Now > process.EndDate)
                {
                    AddWarningNotification("Değerlendirici Girişlerini Onaylama Süreci Bitmiştir. İşlem Yapamazsınız.");
                    return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
                }
            }
            IList<PerformanceEmployeeEntity> employee = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(p => p.InterimPeriodId == InterimPeriodId);
            if (employee.Count > 0)
            {
                foreach (var item in employee)
                {
                    // Only employees with at least one evaluator record change state. They are set
                    // to Unaprroval and saved one by one; the rest keep their current
                    // EvulatorConfirmation.
                    if (BaseDAO.Count<PerformanceEmployeeEvaluatorEntity>(p => p.InterimEmployeeCode == item.InterimPeriodEmployeeId) > 0)
                    {
                        item.EvulatorConfirmation = Dorlevel.HR.Entity.Enums.Performance.PerfConfirmationEnum.Unaprroval;
                        BaseDAO.Update(item);
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));

        }
        #endregion
    }

}
