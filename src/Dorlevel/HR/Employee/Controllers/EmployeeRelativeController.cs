/*
 * Serves the create, edit, delete and list screens for an employee's relatives, plus scripts that
 * feed the grid's relative-type and gender filters. Initialize places a search URL and a module id
 * in ViewBag before any action runs. Form POSTs validate phone numbers, write through BaseDAO and
 * reply with a TransactionCompleted script naming EmpRelTransaction, the same key
 * _GetEmpRelTransactions gives its grid data. Add also refuses a relative type the employee
 * already has, and it checks this before ModelState so that case returns at once.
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
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Lib.Helpers.Validation;
#endregion

namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// Class that provides to operations for employee information
    /// </summary>
    public class EmployeeRelativeController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            // base.Initialize must run first because the Url helper used on the next line is only
            // set up by the base call.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeRelative");
            // Joins the string forms of the two enum values and parses the result as one integer,
            // so both must render as digits for Convert.ToInt32 to succeed.
            ViewBag.MId = Convert.ToInt32(AuthorizationType.EmployeeMngt.ToString() + EmployeeOpType.EmployeeRelativeInformation.ToString());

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
        /// Method that provides to list employee relative information.
        /// </summary>
        /// <param name="id">employee id</param>
        /// <returns></returns>
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeRelativeInformation, OperationType.View)]
        public ActionResult ListRelative(string id)
        {
            // Nothing is queried here; the employee id is handed on to the view as a string.
            ViewBag.EmployeeId = id;
            return View();
        }

        /// <summary>
        /// Method that provides to add new employee relative information.
        /// </summary>
        /// <param name="id">Employee id</param>
        /// <returns></returns>
        public ActionResult Add(int id)
        {
            // Clears state bound from the request id so the form shows the fresh entity instead of
            // posted values.
            ModelState.Clear();
            EmployeeRelativeEntity model = new EmployeeRelativeEntity() { EmployeeId = id };
            return View(model);
        }

        /// <summary>
        /// Method that provides to save new employe relative information.
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeRelativeInformation, OperationType.New)]
        public ActionResult Add(EmployeeRelativeEntity model)
        {
            // Runs first so that its phone error is already in ModelState when either later branch
            // renders the view.
            ValidatePhone(model);

            // Asks the DAO whether this employee already holds a relative of this type; the cast
            // turns the entity's EmployeeId into the int the DAO takes.
            var relType = EmployeeRelativeDAO.IsExistRelativeType(model.RelativeType,(int)model.EmployeeId);
            if (relType)
            {
                // The empty key makes this a model-level error rather than one tied to a field;
                // returning here skips the save even when every other check passed.
                ModelState.AddModelError("",NLanguageResource.Translate(LangEmployee.RelativeExist));
                return View(model);
            }

            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // EmpRelTransaction must match the grid key used in _GetEmpRelTransactions.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpRelTransaction"));
            }
            else
            {
                return View(model);
            }
        }

        /// <summary>
        /// Method that provides to edit employee relative information.
        /// </summary>
        /// <param name="id">Relation id</param>
        /// <returns></returns>
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeRelativeInformation, OperationType.View)]
        public ActionResult Edit(int id)
        {
            // Loads the stored record by its relation id for the edit form.
            EmployeeRelativeEntity dto = BaseDAO.Get<EmployeeRelativeEntity>(id);
            return View(dto);
        }

        /// <summary>
        /// Method that provides to update employee relative information.
        /// </summary>
        /// <param name="id">Relation id</param>
        /// <param name="model">Employee Relative object</param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeRelativeInformation, OperationType.Modification)]
        public ActionResult Edit(int id, EmployeeRelativeEntity model)
        {
            // Only phone format is checked on edit. The id argument is not read; Update writes the
            // posted model.
            ValidatePhone(model);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpRelTransaction"));
            }
            else
            {
                return View(model);
            }
        }

        /// <summary>
        /// Metot telefon numaralarında formatın sağlanmasını sağlar.
        /// </summary>
        public void ValidatePhone(EmployeeRelativeEntity entity)
        {
            // Both flags start true, so a blank or whitespace-only number counts as valid and only
            // non-blank values are matched against CheckPhoneRegEx.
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

            // Either failure adds one error under the Phone key, even when only GSM was wrong;
            // both failing still add a single error.
            if (!gsm || !phone)
            {
                ModelState.AddModelError("Phone", Utility.ConvertJSMessage(NLanguageResource.Translate(LangEmployee.PhoneRegExErrorMessage)));
            }
        }

        /// <summary>
        /// Method that provides to delete employee relative information.
        /// </summary>
        /// <param name="id">Relative id</param>
        /// <returns></returns>
        public ActionResult Delete(int id)
        {
            // Only the id is filled in; the full record is fetched when the delete is posted.
            EmployeeRelativeEntity model = new EmployeeRelativeEntity() { RelativeId = id };
            return View(model);
        }

        /// <summary>
        /// Method that provides to delete employee relative informatin.
        /// </summary>
        /// <param name="id">Relative id</param>
        /// <param name="collection">Form collection</param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeRelativeInformation, OperationType.Deletion)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // FormCollection only gives this POST overload a signature distinct from Delete(int);
            // the record is loaded by relative id and then removed.
            EmployeeRelativeEntity entity = BaseDAO.Get<EmployeeRelativeEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpRelTransaction"));
        }


        /// <summary>
        /// Method that provides to get employee releative informations.
        /// </summary>
        /// <param name="id">Employee Id</param>
        /// <param name="command">Grid command</param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize(AuthorizationType.EmployeeMngt, EmployeeOpType.EmployeeRelativeInformation, OperationType.View)]
        public ActionResult _GetEmpRelTransactions(int id, GridCommand command)
        {
            // Appended to the grid's own filters, so every page contains only this employee's
            // relatives.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));

            IList<SortDescriptor> sortDescriptor = null;
            // When the grid sends a sort, each descriptor is copied across and GenderDisplay is
            // mapped to InternalGender. For example, GenderDisplay descending becomes
            // InternalGender descending, while other members pass unchanged.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                List<SortDescriptor> newList = new List<SortDescriptor>();
                foreach (var item in command.SortDescriptors)
	            {
                    if (item.Member == "GenderDisplay")
                    {
                        // This changes the descriptor object itself, so command.SortDescriptors
                        // also carries the new member afterwards.
                        item.Member = "InternalGender";
                    }
                    newList.Add(item);
	            }

                sortDescriptor = newList;
            }
            else
            {
                // With no sort from the grid, rows default to RelativeId ascending.
                sortDescriptor = new List<SortDescriptor>(){ new SortDescriptor {
                        Member = "RelativeId", SortDirection = System.ComponentModel.ListSortDirection.Ascending}};
            }

            // Page and PageSize pass straight through, and the DAO returns one page of matching
            // relatives.
            PageOf<EmployeeRelativeEntity> data = CommonDAO.GetEntitiesByFilterAlias<EmployeeRelativeEntity>(command.FilterDescriptors, command.Page, command.PageSize,sortDescriptor);
            return base.GridViewModel(new NGridData<EmployeeRelativeEntity>("EmpRelTransaction", data));
        }

        /// <summary>
        /// Method that provides to return enum javascript array for relative type
        /// </summary>
        /// <returns></returns>
        public JavaScriptResult GridRelativeTypeJSArr()
        {
            // Builds a script from the values of ByteRelativeTypeEnum under the name RelativeType
            // and returns it as JavaScript for the grid's filter list.
            return this.JavaScript(TelerikExtensions.EnumFilterDescStringJSArr("RelativeType",typeof(Dorlevel.HR.Entity.Employee.ByteRelativeTypeEnum)));
        }

        public JavaScriptResult GridGenderJSArr()
        {
            // Same as GridRelativeTypeJSArr, but built from GenderEnum under the name Gender.
            return this.JavaScript(TelerikExtensions.EnumFilterDescStringJSArr("Gender", typeof(GenderEnum)));
        }

        #endregion
    }
}
