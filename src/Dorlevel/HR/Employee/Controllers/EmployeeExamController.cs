using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DAO;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// Handles the exam records of one employee: a list page, add, edit and delete dialogs, and the
    /// grid data they refresh.
    /// </summary>
    public class EmployeeExamController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search",
                "../Employee/EmployeeExam");
            // The two numbers are joined as text, not added: 401 and 18 give 40118, not 419.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 18.ToString());
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Employee);
            }
        }
        
        [NActionAuthorize((short)401, 18, OperationType.View)]
        public ActionResult ListExam(string id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Clearing model state makes the form show the new entity's values rather than values
            // bound from this request.
            ModelState.Clear();
            return View(new EmployeeExamEntity { EmployeeCode = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, 18, OperationType.Insert)]
        public ActionResult Add(EmployeeExamEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // The name passed to TransactionCompleted must match the grid name used in
                // _GetEmpExamTransactions.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpExamTransaction"));
            }
            return View(model);
        }
        public ActionResult Edit(int id)
        {
            return View(BaseDAO.Get<EmployeeExamEntity>(id));
        }

        [NActionAuthorize((short)401, 18, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(int id, EmployeeExamEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpExamTransaction"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // The confirmation view gets only the key; the record itself is loaded when the delete
            // is posted.
            return View(new EmployeeExamEntity { ExamID = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, 18, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            var model = BaseDAO.Get<EmployeeExamEntity>(id);
            BaseDAO.Delete(model);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpExamTransaction"));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpExamTransactions(int id, GridCommand command)
        {
            IList<Telerik.Web.Mvc.SortDescriptor> sorting = null;
            // When the grid sends no sort order, sort ascending by ExamID so pages come back in a
            // stable order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sorting = command.SortDescriptors;
            }
            else
            {
                sorting = new List<SortDescriptor> { new SortDescriptor { Member = "ExamID", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            // Added to whatever filters the grid sent, so the query is always limited to this
            // employee's records.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", FilterOperator.IsEqualTo, id));

            var model = CommonDAO.GetEntitiesByFilterAlias<EmployeeExamEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorting);
            return GridViewModel(new NGridData<EmployeeExamEntity>("EmpExamTransaction", model));
        }
    }
}
