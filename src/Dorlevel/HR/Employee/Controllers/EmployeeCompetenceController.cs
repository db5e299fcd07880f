/*
 * Serves the pages that list, add, edit and delete competence records for a single employee, and
 * feeds their grid. The structure matches the certificate controller, with three differences. Add
 * has no duplicate check, new records get default dates, and Edit takes the quality code as a
 * separate posted value. Successful POSTs return a script calling TransactionCompleted with
 * "EmpCompTransaction", the name the grid action passes to NGridData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeCompetenceController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeCompetence");
            // The text "401" joined with "17" gives 40117, the same pair used in this controller's
            // authorization attributes.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 17.ToString());
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.TumCalisanlarListesi); }
        }

        [NActionAuthorize((short)401, (short)17, OperationType.Read)]
        public ActionResult ListCompetence(string id)
        {
            ViewBag.Id = id;
            return View();
        }

        public ActionResult Add(int id)
        {
            // Clearing ModelState stops the id binding from showing validation messages on the
            // fresh form.
            ModelState.Clear();
            // Defaults the record to run from today until the same calendar day ten years later.
            // If today is Feb 29 and the target year is not a leap year, AddYears returns Feb 28.
            DateTime endDate = DateTime.Today.AddYears(10);
            return View(new EmployeeCompetenceEntity { EmployeeId = id, BeginDate = DateTime.Today, EndDate = endDate });
        }

        [NActionAuthorize((short)401, (short)17, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(EmployeeCompetenceEntity model)
        {
            // Unlike certificate Add, nothing checks for an existing matching competence before
            // saving.
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCompTransaction"));
            }

            return View(model);
        }

        public ActionResult Edit(int id)
        {
            EmployeeCompetenceEntity entity = BaseDAO.Get<EmployeeCompetenceEntity>(id);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)401, (short)17, OperationType.Update)]
        public ActionResult Edit(EmployeeCompetenceEntity model, int quality)
        {
            // The separately posted quality value overwrites whatever was bound into
            // Competence.QualityCode. Competence must be bound, or this line throws. The
            // assignment does not change ModelState, so validation still reflects the original
            // binding.
            model.Competence.QualityCode = quality;
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCompTransaction"));
            }

            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // Only the Id is set, which is all the confirmation view needs to post back.
            return View(new EmployeeCompetenceEntity { Id = id });
        }

        [HttpPost]
        [NActionAuthorize((short)401, (short)17, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            EmployeeCompetenceEntity entity = BaseDAO.Get<EmployeeCompetenceEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCompTransaction"));
        }

        [NActionAuthorize((short)401, (short)17, OperationType.Read)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpCompTransactions(int id, GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors = null;
            // Client sort columns are used when present. Otherwise the rows are ordered by Id
            // ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                       {
                                           new SortDescriptor { Member = "Id", SortDirection = ListSortDirection.Ascending }
                                       };
            }

            // The employee filter is added to the client's filters so only this employee's
            // competences are paged and returned.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));
            {
                var response = CommonDAO.GetEntitiesByFilterAlias<EmployeeCompetenceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

                return GridViewModel(new NGridData<EmployeeCompetenceEntity>("EmpCompTransaction", response));
            }
        }
    }
}
