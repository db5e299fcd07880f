/*
 * Handles listing, adding, editing and deleting an employee's examination records through MVC
 * actions backed by Telerik grids and NHibernate data access. Initialize puts a search URL and a
 * combined menu id into ViewBag for every action. The grid action narrows the client's query to
 * one employee and one internal examination type, then pages and sorts it. Add and Edit build an
 * ExaminationConstraintMap for the form; their POSTs persist both the examination and its Employee
 * and then redirect to an Edit page under the SafetyAndHealth path. Delete shows a confirmation
 * view, then deletes and answers with a script that refreshes the "ExaminationList" grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;

using Dorlevel.Framework.Core.DataAccess.Hibernate.NHibernate.Constraint;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using CoreDAO = Dorlevel.Framework.Core.DataAccess.BaseDAO;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.Entity.Catalogs;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public class ExaminationController : NHrController
    {
        /// <summary>
        /// These two ids feed every NActionAuthorize attribute here and the ViewBag.MId value.
        /// </summary>
        private const Int16 ExaminationMenuId = 401;
        private const Int32 ExaminationModuleId = 32;

        #region Initialize
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = this.Url.Action("Search", "../Employee/Examination");
            // The ids are joined as text, not added: "401" + "32" gives "40132", which is then
            // parsed to 40132.
            ViewBag.MId = Convert.ToInt32(ExaminationMenuId.ToString() + ExaminationModuleId.ToString());
        }

        #endregion

        #region ListExamination
        [NActionAuthorize(ExaminationMenuId, ExaminationModuleId, OperationType.List)]
        public ActionResult ListExamination(String id, Int32? index)
        {

            ViewBag.ExaminationId = id;
            ViewBag.Index = index;
            return View();
        }
        #endregion
        #region _GetExaminationList
        [NActionAuthorize(ExaminationMenuId, ExaminationModuleId, OperationType.List)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExaminationList(Int32 id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;

            // Client-sent sort order wins; without one the grid shows the newest examinations
            // first.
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
                        Member = "ExaminationDate",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            // These filters are appended to any filters the client sent, so user filtering still
            // applies but can never leave this employee or type 'H'.
            command.FilterDescriptors.Add(
                new FilterDescriptor("ExaminationDefinition.InternalExaminationType", Telerik.Web.Mvc.FilterOperator.IsEqualTo, 'H'));

            command.FilterDescriptors.Add(
                new FilterDescriptor("EmployeeCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, id.ToString()));

            // The grid name "ExaminationList" must match the name that the Delete POST passes to
            // TransactionCompleted.
            return this.GridViewModel(new NGridData<ExaminationEntity>("ExaminationList",
                CommonDAO.GetEntitiesByFilterAlias<ExaminationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors)));

        }
        #endregion

        #region Add Examination
        public ActionResult Add(String id, Int32? selectedTabIndex)
        {
            ViewBag.EmployeeCode = id;
            // A missing tab index falls back to the first tab (0).
            ViewBag.SelectedTabIndex = selectedTabIndex == null ? 0 : selectedTabIndex.Value;
            ExaminationConstraintMap model = new ExaminationConstraintMap();
            // Initialize runs before examinationEntity is read or assigned, both here and in Edit.
            model.Initialize();

            if (!String.IsNullOrEmpty(id))
            {
                model.examinationEntity.Employee = EmployeeDAO.GetEmployeeSummaryDetails(id);
                model.examinationEntity.EmployeeCode = id;

                return View(model);
            }
            else
            {
                // With no employee code, the form still gets "0" as EmployeeCode and has no
                // Employee summary loaded.
                model.examinationEntity.EmployeeCode = "0";
                return View(model);
            }
        }

        [NActionAuthorize(ExaminationMenuId, ExaminationModuleId, OperationType.Save)]
        [HttpPost]
        public ActionResult Add(ExaminationConstraintMap model, int? selectedTabIndex)
        {

            if (ModelState.IsValid)
            {
                // The examination is saved and its Employee updated as two separate calls. The
                // redirect then reads ExaminationId from the saved entity.
                CoreDAO.Save(model.examinationEntity);
                CoreDAO.Update(model.examinationEntity.Employee);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../SafetyAndHealth/Examination", new { id = model.examinationEntity.ExaminationId.ToString() }));
            }
            // On validation failure the tab index is restored so the form reopens on the same tab.
            ViewBag.SelectedTabIndex = selectedTabIndex == null ? 0 : selectedTabIndex.Value;
            return View(model);

        }


        #endregion
        #region Edit Examination
        public ActionResult Edit(Int32 id, Int32? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex == null ? 0 : selectedTabIndex.Value;
            ExaminationConstraintMap model = new ExaminationConstraintMap();
            model.Initialize();

            // The loaded entity replaces the one set by Initialize, and the employee code shown
            // comes from that stored record.
            model.examinationEntity = ExaminationDAO.GetExaminationDetails(id);


            ViewBag.EmployeeCode = model.examinationEntity.EmployeeCode;

            return View(model);

        }
        [HttpPost]
        [NActionAuthorize(ExaminationMenuId, ExaminationModuleId, OperationType.Update)]
        public ActionResult Edit(ExaminationConstraintMap model)
        {
            if (ModelState.IsValid)
            {
                CoreDAO.Update(model.examinationEntity);
                CoreDAO.Update(model.examinationEntity.Employee);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../SafetyAndHealth/Examination", new { id = model.examinationEntity.ExaminationId.ToString() }));
            }
            return View(model);

        }
        #endregion

        #region Delete Examination
        public ActionResult Delete(String id)
        {
            // The confirmation view needs only the id. Convert.ToInt32 throws on non-numeric text
            // and gives 0 for null.
            return View(new ExaminationEntity() { ExaminationId = Convert.ToInt32(id) });

        }
        [HttpPost]
        [NActionAuthorize(ExaminationMenuId, ExaminationModuleId, OperationType.Delete)]
        public ActionResult Delete(String id, FormCollection collection)
        {
            // The entity is loaded first, so ExaminationDAO.Delete receives the persisted instance
            // rather than a bare id.
            ExaminationEntity examinationEntity = CoreDAO.Get<ExaminationEntity>(Convert.ToInt32(id));

            ExaminationDAO.Delete(examinationEntity);
            AddSuccessNotification();
            // For example, this yields the script TransactionCompleted('ExaminationList'); for the
            // client to run.
            return JavaScript(String.Format("TransactionCompleted('{0}');", "ExaminationList"));
        }
        #endregion
    }
}
