/*
 * MVC controller for the checklist items attached to one employee. It serves the list page, add,
 * edit and delete dialogs, Telerik grid data endpoints, two autocomplete lookups, and a bulk add
 * from checklist templates. Successful dialog posts return a script calling
 * TransactionCompleted('EmpCheckList'), and EmpCheckList is also the name given to every grid
 * result. Each grid endpoint limits rows to one employee by adding an EmployeeId filter to the
 * client's filters. When the client sends no sort, they sort by Id ascending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Telerik.Web.Mvc;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeCheckListController : NHrController
    {
        #region Initialize
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeCheckList");
            // Concatenates the strings "401" and "37" into "40137" and parses that, so MId is
            // 40137, the same pair the authorize attributes below pass as two numbers.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 37.ToString());
        }
        public override string PageTitle
        {
            get { return "Özlük"; }
        }
        #endregion Initialize

        #region List
        [NActionAuthorize(401, 37, OperationType.ListPage)]
        public ActionResult List(string id)
        {
            // The employee id is passed to the view as a string, unparsed.
            ViewBag.EmployeeId = id;
            return View();
        }
        #endregion List

        #region Add
        public ActionResult Add(int id)
        {
            // HTML helpers prefer ModelState values over model values, so clearing it makes the
            // form render the fresh entity instead of values recorded for this request.
            this.ModelState.Clear();
            return View(new EmployeeCheckListEntity() { EmployeeId = id });
        }
        [NActionAuthorize(401, 37, OperationType.Adding)]
        [HttpPost]
        public ActionResult Add(EmployeeCheckListEntity model)
        {
            if (!ModelState.IsValid)
                return View("Add", model);

            // An employee may hold a given ItemCode only once; a second add of the same item for
            // the same EmployeeId is rejected here before anything is saved.
            if (BaseDAO.Count<EmployeeCheckListEntity>(m => m.ItemCode == model.ItemCode && m.EmployeeId == model.EmployeeId) > 0)
            {
                ModelState.Remove("Code");
                // The error is attached to the "Name" key and the message is filled with the bound
                // model's Item.Name.
                ModelState.AddModelError("Name", string.Format(Framework.Resource.NLanguageResource.Translate(Resource.LangHRCommon.DataWithUnque20Field_BEFORE_ADDED_MESSAGE_TO_ENTITY), model.Item.Name));
                return View(model);
            }
            // DebitTemplateCode is not taken from the form but copied from the master checklist
            // record, fetched with ItemCode converted to a string key.
            model.DebitTemplateCode = BaseDAO.Get<CheckListEntity>(model.ItemCode.ToString()).DebitTemplateCode;
            BaseDAO.Save(model);
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCheckList"));
        }
        #endregion Add

        #region Edit
        public ActionResult Edit(int id)
        {
            EmployeeCheckListEntity entity = BaseDAO.Get<EmployeeCheckListEntity>(id);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(401, 37, OperationType.Updating)]
        public ActionResult Edit(EmployeeCheckListEntity model)
        {
            // Invalid input re-renders the edit view with the posted model; only valid input is
            // updated and answered with the completion script.
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCheckList"));
            }
            return View(model);
        }
        #endregion Edit

        #region Delete
        public ActionResult Delete(int id)
        {
            return View(new EmployeeCheckListEntity { Id = id });
        }

        [NActionAuthorize(401, 37, OperationType.Deleting)]
        [HttpPost]
        public JsonResult Delete(string Parameters)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.Deserialize<object>(Parameters);

            // Parameters is a JSON object, so the serializer yields a Dictionary<string, object>;
            // e.g. {"Id":5,"deleteDebtForm":true} gives Id as a boxed int 5.
            Dictionary<string, object> values = (Dictionary<string, object>)serializer.Deserialize<object>(Parameters);
            try
            {
                var id = values["Id"];
                // The unboxing cast needs Id to arrive as a JSON integer; a quoted "5" would make
                // the cast throw, landing in the catch below.
                EmployeeCheckListEntity model = BaseDAO.Get<EmployeeCheckListEntity>((int)id);

                // Without a deleteDebtForm key nothing is deleted. With it, the value is compared
                // as text, so both JSON true (ToString gives "True") and the string "True" choose
                // the true branch.
                if (values.ContainsKey("deleteDebtForm"))
                {
                    if (values["deleteDebtForm"].ToString() == "True")
                        EmployeeCheckListDAO.DeleteCheckList(model, true);
                    else
                        EmployeeCheckListDAO.DeleteCheckList(model, false);
                }
            }
            catch (Exception)
            {
                AddNotification("Silme İşlemi yapılamadı", ControllerNotificationType.Error, false);
            }


            AddSuccessNotification();
            // Returns every notification gathered during this request as JSON.
            return Json(Notifications);
        }

        #endregion Delete
    #region Grid
        /// <summary>
        /// Custom binding means paging, sorting and filtering are done by the DAO call below rather
        /// than by the grid on an in-memory list.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpCheckLists(int id, GridCommand command)
        {
            IList<SortDescriptor> _sortDescriptor = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                _sortDescriptor = command.SortDescriptors;
            }
            else
            {
                _sortDescriptor = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = ListSortDirection.Ascending } };
            }
            // Appended to whatever filters the client sent, so a user filter can narrow the
            // employee's rows but never widen them to other employees.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));
            // Page and PageSize come straight from the grid command; e.g. page 2 with size 10 asks
            // the DAO for rows 11–20 of the filtered, sorted set.
            var resultSet = CommonDAO.GetEntitiesByFilterAlias<EmployeeCheckListEntity>(command.FilterDescriptors, command.Page, command.PageSize, _sortDescriptor);
            return GridViewModel(new NGridData<EmployeeCheckListEntity>("EmpCheckList", resultSet));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult EditAjax(EmployeeCheckListEntity model, GridCommand command, int id)
        {
            // The stored record is read before the update so the refresh below filters by the
            // EmployeeId already saved for that id.
            EmployeeCheckListEntity entity = BaseDAO.Get<EmployeeCheckListEntity>(id);
            if (ModelState.IsValid)
            {
                // The bound model is saved only when valid; either way the grid page is rebuilt
                // and returned.
                BaseDAO.Update(model);
            }
            IList<SortDescriptor> _sortDescriptor = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                _sortDescriptor = command.SortDescriptors;
            }
            else
            {
                _sortDescriptor = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = ListSortDirection.Ascending } };
            }
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, entity.EmployeeId));
            var resultSet = CommonDAO.GetEntitiesByFilterAlias<EmployeeCheckListEntity>(command.FilterDescriptors, command.Page, command.PageSize, _sortDescriptor);

            return GridViewModel(new NGridData<EmployeeCheckListEntity>("EmpCheckList", resultSet));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult DeleteAjax(EmployeeCheckListEntity model, GridCommand command, int id)
        {
            // The stored record supplies the EmployeeId used to rebuild the grid page that is
            // returned.
            EmployeeCheckListEntity entity = BaseDAO.Get<EmployeeCheckListEntity>(id);
            IList<SortDescriptor> _sortDescriptor = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                _sortDescriptor = command.SortDescriptors;
            }
            else
            {
                _sortDescriptor = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = ListSortDirection.Ascending } };
            }
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, entity.EmployeeId));
            var resultSet = CommonDAO.GetEntitiesByFilterAlias<EmployeeCheckListEntity>(command.FilterDescriptors, command.Page, command.PageSize, _sortDescriptor);

            return GridViewModel(new NGridData<EmployeeCheckListEntity>("EmpCheckList", resultSet));
        }
   #endregion Grid

        #region GetCheckListItemType
        /// <summary>
        /// Autocomplete için kontrol listesi tiplerini getirir
        /// </summary>
        /// <param name="text">Arama textbox değeri</param>
        /// <param name="parentValue">"1" ise yalnızca ortak tipler getirilir</param>
        /// <returns></returns>
        public ActionResult GetCheckListItemType(string text, string parentValue)
        {
            Expression<Func<CheckListTypeEntity, bool>> filter = null;
            // Only the exact value "1" adds the filter; null, empty or any other value searches
            // all checklist types.
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                //Bul kodu için ön koşulu oluştur
                filter = c => c.EntityId == -1;
            }
            // Returns at most ten matches (page 1, size 10) for the typed text.
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<CheckListTypeEntity>(text, null, null, 1, 10, filter));

        }
        #endregion

        #region GetCheckListItem
        /// <summary>
        /// Autocomplete için seçilen tipe ait kontrol listesi maddelerini getirir
        /// </summary>
        /// <param name="text">Arama textbox değeri</param>
        /// <param name="parentValue">Kontrol listesi tip kodu</param>
        /// <returns></returns>
        public ActionResult GetCheckListItem(string text, string parentValue)
        {
            Expression<Func<CheckListEntity, bool>> filter = null;
            // With a type code, e.g. parentValue "3", only items whose ItemTypeCode is 3 are
            // offered; with none, items of every type are searched.
            if (!string.IsNullOrEmpty(parentValue))
            {
                //aramak için kriterleri oluştur
                filter = c => c.ItemTypeCode == Convert.ToInt32(parentValue);
            }
            // The keyword is matched against the Code and Name fields, again returning only the
            // first ten results.
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<CheckListEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, filter));

        }
        #endregion
    #region Add From Template
        public ActionResult AddFromTemplate(int id)
        {
            this.ModelState.Clear();
            // All checklist types are loaded for the view so the user can pick which ones to
            // apply.
            ViewBag.CheckListTypes = BaseDAO.GetAll<CheckListTypeEntity>();
            return View(new EmployeeCheckListEntity() { EmployeeId = id });
        }
        [NActionAuthorize(401, 37, OperationType.Adding)]
        [HttpPost]
        public ActionResult AddFromTemplate(EmployeeCheckListEntity model)
        {
            // The employee is read by the posted EmployeeId because the bulk add needs both its
            // EmployeeId and its EntityId.
            EmployeeEntity Employee = BaseDAO.Get<EmployeeEntity>(model.EmployeeId);
            if (!ModelState.IsValid)
                return View("Add", model);
            // The DAO receives the employee's identifiers together with the types chosen in the
            // form and does the actual item creation.
            EmployeeDAO.AddAllCkeckListToEmployee(Employee.EmployeeId, Employee.EntityId, model.CheckListTypes);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpCheckList"));
        }
        #endregion
    }
}
