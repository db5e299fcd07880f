using System;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DAO;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Entity.Education;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// Handles the education records of one employee: a list page, add, edit and delete dialogs,
    /// and the grid data they refresh.
    /// </summary>
    public class EmployeeEducationController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search",
                "../Employee/EmployeeEducation");
            // The two numbers are joined as text, not added: 401 and 16 give 40116, not 417.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 16.ToString());
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Employee);
            }
        }
        
        [NActionAuthorize((short)401, 16, OperationType.View)]
        public ActionResult ListEducation(string id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Clearing model state makes the form show the new entity's values rather than values
            // bound from this request.
            ModelState.Clear();
            return View(new EmployeeEducationEntity { EmployeeCode = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, 16, OperationType.Insert)]
        public ActionResult Add(EmployeeEducationEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // The name passed to TransactionCompleted must match the grid name used in
                // _GetEmpEducationTransactions.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpEducationTransaction"));
            }
            // An invalid post re-renders the form with the posted values and their errors.
            return View(model);
        }
        public ActionResult Edit(int id)
        {
            return View(BaseDAO.Get<EmployeeEducationEntity>(id));
        }

        [HttpPost]
        [NActionAuthorize((short)401, 16, OperationType.Update)]
        public ActionResult Edit(EmployeeEducationEntity model)
        {
            BaseDAO.Get<EmployeeEducationEntity>(model.EducationTraId);
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpEducationTransaction"));
            }
            return View(model);
        }

        public ActionResult Delete(int id)
        {
            return View(new EmployeeEducationEntity { EducationTraId = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, 16, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            var model = BaseDAO.Get<EmployeeEducationEntity>(id);
            BaseDAO.Delete(model);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpEducationTransaction"));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpEducationTransactions(int id, GridCommand command)
        {
            IList<Telerik.Web.Mvc.SortDescriptor> sorting = null;
            // When the grid sends no sort order, sort ascending by key so pages come back in a
            // stable order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0) {
                sorting = command.SortDescriptors;
            }
            else {
                sorting = new List<SortDescriptor> { new SortDescriptor {Member = "EducationTraId", SortDirection = System.ComponentModel.ListSortDirection.Ascending}};
            }

            // Added to whatever filters the grid sent, so the query is always limited to this
            // employee's records.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", FilterOperator.IsEqualTo, id));
            var model = CommonDAO.GetEntitiesByFilterAlias<EmployeeEducationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorting);
            return GridViewModel(new NGridData<EmployeeEducationEntity>("EmpEducationTransaction", model));
        }

        public ActionResult GetEducation(string text)
        {
            // Matches the text against Code and Definition and returns at most 10 results from the
            // first page.
            var result = BaseDAO
                .GetPageOfEntitiesByKeyword<EducationDefinitionEntity>(text,
                new string[] { "Code", "Definition" }, null, 1, 10);
            return NJson(result);
        }
    }
}
