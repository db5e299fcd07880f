using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.LocaleService;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Service;
using Dorlevel.HR.DataAccess.QueryObject;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.Reporting.Dictonary;
using Dorlevel.HR.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    #region MedicalExaminationController
    public class MedicalExaminationController : NHrController
    {
        #region Override Methods
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two parts join as text, not as a sum: "401" + "33" gives 40133. These are the
            // same numbers as the authorize attribute on ListMedicalExamination, so change both
            // together.
            ViewBag.MId = Convert.ToInt32("401" + "33");
        }
        #endregion

        #region ListMedicalExamination
        [NActionAuthorize((short)401, 33, OperationType.View)]
        public ActionResult ListMedicalExamination(string id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }
        #endregion

        #region _GetMedicalExaminationList
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMedicalExaminationList(string id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor;

            // When the grid sends no sort, the newest examinations come first.
            if (command.SortDescriptors.Assigned() == true && command.SortDescriptors.Count > 0)
                sortDescriptor = command.SortDescriptors;
            else
                sortDescriptor = new List<SortDescriptor>() { new SortDescriptor() { Member = "ExaminationDate", SortDirection = ListSortDirection.Descending } };

            // This is appended to whatever filters the grid sent, so rows are always limited to
            // this employee code on top of any user filtering.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", FilterOperator.IsEqualTo, id));

            // Paging and sorting run in the query (custom binding), so the page holds only one
            // page of rows.
            var result= CommonDAO.GetEntitiesByFilterAlias<MedicalExaminationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
            return GridViewModel(new NGridData<MedicalExaminationEntity>("MedicalExaminationList", result));
        }
        #endregion
    }
    #endregion

}
