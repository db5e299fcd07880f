/*
 * Serves the create, edit, delete and list screens for an employee's reference records. Initialize
 * puts a search URL and a module id in ViewBag before any action runs. The GET form actions only
 * build or load an entity for their view. The POST actions validate, write through BaseDAO and
 * reply with a TransactionCompleted script. Add and edit run ValidatePhone first, so its error is
 * in ModelState before IsValid is read. _GetEmpReferenceTrasactions feeds the grid, always limited
 * to one employee, under the same key the script passes.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;
using System.ComponentModel;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.Helpers.Entity;
using Dorlevel.HR.Lib.Utility;
using Dorlevel.Framework.Web.Security;
using Dorlevel.HR.Lib.Helpers.Validation;
#endregion

namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// Class that provides to operations for employee information
    /// </summary>
    public class EmployeeReferenceController : NHrController
    {
        /// <summary>
        /// Runs before any action of this controller; base.Initialize must come first because the
        /// Url helper used below is only set up by the base call.
        /// </summary>
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeReference");
            // Joins the string forms of the two enum values and parses the result as one integer,
            // so both must render as digits for Convert.ToInt32 to succeed.
            ViewBag.MId = Convert.ToInt32(AuthorizationType.EmployeeMngt.ToString() + EmployeeOpType.EmployeeReferenceInformation.ToString());

        }
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Employees);
            }
        }

        #region TRANSACTION OPERATIONS

        /// <summary>
        /// Action that provides to list transactions
        /// </summary>
        /// <param name="id">Employee id</param>
        /// <returns></returns>
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeReferenceInformation, OperationType.View)]
        public ActionResult ListTransactions(string id)
        {
            // No data is loaded here; the id is handed on to the view as the string it arrived as.
            ViewBag.EmployeeId = id;
            return View();
        }

        public ActionResult AddTransaction(int id)
        {
            // Clears state bound from the request id so the form renders from the fresh entity
            // rather than from posted values.
            ModelState.Clear();
            EmployeeReferenceEntity entity = new EmployeeReferenceEntity() { EmployeeId = id };
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeReferenceInformation, OperationType.New)]
        public ActionResult AddTransaction(EmployeeReferenceEntity model)
        {
            // Must run before ModelState.IsValid is checked so that a malformed number blocks the
            // save.
            ValidatePhone(model);

            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // The key EmpReferenceTransaction matches the grid key given in
                // _GetEmpReferenceTrasactions; keep the two strings in step.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpReferenceTransaction"));
            }
            else
            {
                // Re-renders with the posted model so the user's input and the collected errors
                // stay on the form.
                return View(model);
            }
        }

        /// <summary>
        /// Metot telefon numaralarında formatın sağlanmasını sağlar.
        /// </summary>
        public void ValidatePhone(EmployeeReferenceEntity entity)
        {
            // Both flags start true, so a null, empty or whitespace-only number counts as valid
            // and only non-blank values go through CheckPhoneRegEx.
            bool gsm = true;
            bool phone = true;

            if (!string.IsNullOrWhiteSpace(entity.GSM))
            {
                gsm = RegExHelper.CheckPhoneRegEx(entity.GSM);
            }

            if (!string.IsNullOrWhiteSpace(entity.Phone))
            {
                phone = RegExHelper.CheckPhoneRegEx(entity.Phone);
            }

            // Either failure adds a single error keyed to Phone; e.g. GSM "x" failing with Phone
            // empty is still reported under Phone, and both failing still add only one error.
            if (!gsm || !phone)
            {
                ModelState.AddModelError("Phone", Utility.ConvertJSMessage(NLanguageResource.Translate(LangEmployee.PhoneRegExErrorMessage)));
            }
        }

        /// <summary>
        /// Action with reference id.
        /// </summary>
        /// <param name="id">Reference id</param>
        /// <returns></returns>
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeReferenceInformation, OperationType.View)]
        public ActionResult EditTransaction(int id)
        {
            // Loads the stored record by its reference id for the edit form.
            EmployeeReferenceEntity entity = BaseDAO.Get<EmployeeReferenceEntity>(id);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeReferenceInformation, OperationType.Modification)]
        public ActionResult EditTransaction(EmployeeReferenceEntity model)
        {
            ValidatePhone(model);

            if (ModelState.IsValid)
            {
                // Same validate-then-write sequence as AddTransaction, but Update writes the
                // posted model over the stored record.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpReferenceTransaction"));
            }
            else
            {
                return View(model);
            }
        }

        /// <summary>
        /// Action with reference id.
        /// </summary>
        /// <param name="id">reference id</param>
        /// <returns></returns>
        public ActionResult DeleteTransaction(int id)
        {
            // Only the id is set here; the record itself is loaded when the delete is posted.
            EmployeeReferenceEntity entity = new EmployeeReferenceEntity() { ReferenceID = id };
            return View(entity);
        }

        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeReferenceInformation, OperationType.Deletion)]
        [HttpPost]
        public ActionResult DeleteTransaction(int id, FormCollection collection)
        {
            // The FormCollection parameter only gives this POST overload a signature distinct from
            // DeleteTransaction(int); the entity is fetched by id and then passed to Delete.
            EmployeeReferenceEntity entity = BaseDAO.Get<EmployeeReferenceEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpReferenceTransaction"));
        }

        /// <summary>
        /// Method that provides to get employee reference type page.
        /// </summary>
        /// <param name="id">Employee Id</param>
        /// <param name="command">Grid command</param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeReferenceInformation, OperationType.View)]
        public ActionResult _GetEmpReferenceTrasactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor = null;
            // A sort sent by the grid is used as is; with none, rows fall back to ReferenceID
            // ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                sortDescriptor = new List<SortDescriptor>(){ new SortDescriptor {
                        Member = "ReferenceID", SortDirection = System.ComponentModel.ListSortDirection.Ascending}};
            }

            // Appended to whatever filters the grid sent, so every page holds only this employee's
            // references.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));

            // Page and PageSize pass straight through, and the DAO returns one page of matching
            // entities.
            PageOf<EmployeeReferenceEntity> data = CommonDAO.GetEntitiesByFilterAlias<EmployeeReferenceEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
            return base.GridViewModel(new NGridData<EmployeeReferenceEntity>("EmpReferenceTransaction", data));
        }

        #endregion
    }
}
