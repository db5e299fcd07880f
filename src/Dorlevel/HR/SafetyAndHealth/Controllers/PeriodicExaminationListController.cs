using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.SafetyAndHealth.Models;
using Dorlevel.HR.Entity.SystemResources.Sys;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Utils.File;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Web.Utils.Utility;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.HR.Reporting.SafetyAndHealth;
using Dorlevel.Reporting.Engine;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class PeriodicExaminationListController : NHrController
    {
		
		protected override void Initialize(System.Web.Routing.RequestContext requestContext)
		{
			base.Initialize(requestContext);
			ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/PeriodicExaminationList");
			// Same digit-joined menu id as the detail controller, so both pages select the same
			// menu entry.
			MenuItemId = Convert.ToInt32(((int)Modules.SafetyAndHealth).ToString() + (int)SafetyAndHealthSubModules.PeriodicExaminaton);
		}

		public override string PageTitle
		{
			get { return NLanguageResource.Translate(LangSafetyAndHealth.PeriodicExamination); }
		}


		[NActionAuthorize((short)Modules.SafetyAndHealth, (int)SafetyAndHealthSubModules.PeriodicExaminaton, OperationType.List)]
		public ActionResult ListPeriodicExamination()
		{
			return View();
		}

		[GridAction(EnableCustomBinding = true)]
		public ActionResult _GetPeriodicExaminationList(GridCommand command)
		{
            IList<SortDescriptor> sortDescriptor = null;
			// With no sort from the grid, the newest examination dates come first.
			if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
			{
				sortDescriptor = command.SortDescriptors;
			}
			else
			{
				sortDescriptor = new List<SortDescriptor>() { new SortDescriptor() {Member = "Examination.ExaminationDate", SortDirection= System.ComponentModel.ListSortDirection.Descending } };
			}
			// Custom binding means the DAO pages, filters and sorts the data. The grid does none
			// of this itself.
			var List = CommonDAO.GetEntitiesByFilterAlias<PeriodicExaminationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);

			// This name must match the one passed to TransactionCompleted after a delete.
			return GridViewModel(new NGridData<PeriodicExaminationEntity>("PeriodicExaminationList", List));
		}

		[NActionAuthorize((short)Modules.SafetyAndHealth, (int)SafetyAndHealthSubModules.PeriodicExaminaton, OperationType.Add)]
		public ActionResult Add(string ID)
		{
			ModelState.Clear();
			// An empty ID reaches the detail Add with no employee, so that page uses the "0" code
			// branch.
			return Redirect(Url.Action("Add", "../SafetyAndHealth/PeriodicExamination", (new { id = ID })));
		}
		
		public ActionResult Delete(string id)
		{
			PeriodicExaminationEntity periodicExamination = new PeriodicExaminationEntity();
			// The GET only builds a confirmation model carrying the id. A non-numeric id throws
			// here.
			periodicExamination.ExaminationId = Convert.ToInt32(id);
            return View(periodicExamination);
		}

		[HttpPost]
		[NActionAuthorize((short)Modules.SafetyAndHealth, (int)SafetyAndHealthSubModules.PeriodicExaminaton, OperationType.Delete)]
		public ActionResult Delete(string id, FormCollection collection)
		{
			PeriodicExaminationDao.Delete(id);
			AddSuccessNotification();
            // Returns script rather than a view, so the client can refresh the grid named here.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "PeriodicExaminationList"));
		}
	}
}
