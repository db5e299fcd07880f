using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Criteria.Interfaces;
using Dorlevel.Framework.Core.DataAccess.Result;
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
	public class WorkAccidentController : NHrController
	{
		protected override void Initialize(RequestContext requestContext)
		{
			base.Initialize(requestContext);
			ViewBag.MId = Convert.ToInt32(((int) OldModuleEnum.Employee).ToString() + ((int) EmployeeFunctionEnum.WorkAccident));
		}

		[NActionAuthorize((short) OldModuleEnum.Employee, (int) EmployeeFunctionEnum.WorkAccident
			, OperationType.EmployerAdmin | OperationType.View)]
		public ActionResult ListWorkAccident(string id)
		{
			ViewBag.EmployeeId = id;
			return View();
		}

		[GridAction(EnableCustomBinding = true)]
		public ActionResult _GetWorkAccidentList(String id, GridCommand command)
		{
			IList<SortDescriptor> orderBy = null;
			if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
				orderBy = command.SortDescriptors;
			else
			{
				orderBy = new List<SortDescriptor>
				{
					new SortDescriptor { Member = "AccidentDate", SortDirection = ListSortDirection.Descending },
					new SortDescriptor { Member = "TimeOfAccident", SortDirection = ListSortDirection.Descending }
				};
			}
			command.FilterDescriptors.Add(new FilterDescriptor("Examination.EmployeeCode", FilterOperator.IsEqualTo, id));

			PageOf<IndustrialAccidentEntity> data = CommonDAO.GetEntitiesByFilterAlias<IndustrialAccidentEntity>(command.FilterDescriptors, command.Page, command.PageSize, orderBy);

			return GridViewModel(new NGridData<IndustrialAccidentEntity>("WorkAccidentList", data));
		}
	}
}
