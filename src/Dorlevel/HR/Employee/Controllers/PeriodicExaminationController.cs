/*
 * Shows an employee's periodic examination records in a Telerik grid. Initialize puts the search
 * URL and a module id into ViewBag for every action. ListPeriodicExamination passes the employee
 * id to the page. The grid then calls _GetPeriodicExaminationList with that id, which filters,
 * sorts and pages through CommonDAO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Criteria.Interfaces;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Persistance;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Utils.Extensions;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
	public class PeriodicExaminationController : NHrController
	{
		protected override void Initialize(RequestContext requestContext)
		{
			base.Initialize(requestContext);
			ViewBag.SearchUrl = Url.Action("Search", "../Employee/PeriodicExamination");
			// MId joins the decimal digits of the module and function numbers: a module of 3 and a
			// function of 12 would give "312", which becomes 312.
			ViewBag.MId = Convert.ToInt32(((int) OldModuleEnum.Employee).ToString() + ((int) EmployeeFunctionEnum.PeriodicExamination));
		}

		/// <summary>
        /// Titlle ın type safeli hali
        /// kendi uygulamada bundan override ederek kendi titlle ını belirle
        /// </summary>
        public override string PageTitle
        {
            // The page title is the translated Employee resource string.
            get { return LangEmployee.Employee.Translate(); }
        }

		[NActionAuthorize((short) OldModuleEnum.Employee, (int) EmployeeFunctionEnum.PeriodicExamination
			, OperationType.EmployerAdmin | OperationType.View)]
		public ActionResult ListPeriodicExamination(string id)
		{
			ViewBag.EmployeeId = id;
			return View();
		}

		[NActionAuthorize((short) OldModuleEnum.Employee, (int) EmployeeFunctionEnum.PeriodicExamination
			, OperationType.EmployerAdmin | OperationType.View)]
		[GridAction(EnableCustomBinding = true)]
		public ActionResult _GetPeriodicExaminationList(String id, GridCommand command)
		{
			IList<SortDescriptor> orderBy = null;
			// The grid's own sort is used when it sent one. Otherwise the newest examination dates
			// come first.
			if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
				orderBy = command.SortDescriptors;
			else
			{
				orderBy = new List<SortDescriptor>
				{
					new SortDescriptor { Member = "Examination.ExaminationDate", SortDirection = ListSortDirection.Descending }
				};
			}
			// The employee code filter is added to whatever filters the grid sent, so rows are
			// limited to the given id.
			command.FilterDescriptors.Add(new FilterDescriptor("Examination.EmployeeCode", FilterOperator.IsEqualTo, id));

			PageOf<PeriodicExaminationEntity> data = CommonDAO.GetEntitiesByFilterAlias<PeriodicExaminationEntity>(command.FilterDescriptors, command.Page, command.PageSize, orderBy);

			// The page is wrapped under the grid name "PeriodicExaminationList" for the grid
			// binding.
			return GridViewModel(new NGridData<PeriodicExaminationEntity>("PeriodicExaminationList", data));
		}
	}
}
