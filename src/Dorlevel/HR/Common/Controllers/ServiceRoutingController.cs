/*
 * MVC controllers for several HR common lookup screens: service routings, surveys, users, work
 * accident types and bank branches. Most of them derive from the generic code/name or id/name base
 * controllers. Those mostly override only the page title, controller path, lookup grid name and
 * menu id, and add a JSON keyword lookup or a special delete. WorkAccidentTypeController builds
 * its own list, search, add, edit and delete flow over ExaminationDefinitionEntity. Successful
 * posts return a script that calls TransactionCompleted with the lookup grid name, and failed
 * validation redisplays the form view.
 */
namespace Dorlevel.HR.Common.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;

    using Resource = Dorlevel.HR.Resource;

    using Telerik.Web.Mvc;

    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.DAO;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.HR.Business;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Lib;


    public class ServiceRoutingController : CodeNameBaseController<ServiceRoutingEntity>
    {
        public override string PageTitle { get { return NLanguageResource.Translate(Resource.LangEmployee.ServiceRoutingPageTitle); } }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id is built by joining the decimal text of the module value and the menu
            // item value and parsing the result. For example, values 3 and 12 give "312", which
            // becomes 312. Convert.ToInt32 throws if the joined digits go beyond the int range.
            MenuItemId = Convert.ToInt32(((int)MenuModuleEnum.HRCommon).ToString() + ((int)MenuHRCommonEnum.ServiceRouting).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/ServiceRouting";
        }

        protected override string LookUpGridName { get { return "ServiceRoutingGridLookUp"; } }

        #region Universal Controller Methods

        public ActionResult GetMaxCodeStartingWith(string start)
        {
            // Returns, as JSON, the largest Code that begins with the given prefix. Json is called
            // without JsonRequestBehavior.AllowGet, so MVC serves this only to POST requests.
            return Json(BaseDAO.GetMaxThatStartsWith<ServiceRoutingEntity>(sr => sr.Code, start));
        }


        /// <summary>
        /// The GET form loads the routing by code so the confirmation view can show it.
        /// </summary>
        public override System.Web.Mvc.ActionResult Delete(string code)
        {
            var entity = BaseDAO.Get<ServiceRoutingEntity>(code);
            return View(entity);
        }

        [HttpPost]
        public override ActionResult Delete(string code, FormCollection collection)
        {
            // Any exception from loading or deleting is caught. It becomes a translated warning,
            // and the result is a script that closes the window instead of refreshing the grid.
            try
            {
                var item = BaseDAO.Get<ServiceRoutingEntity>(code);
                BaseDAO.Delete(item);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            catch (Exception)
            {
                AddWarningNotification(NLanguageResource.Translate(Resource.LangHRCommon.Info_CannotDeleteRecord));
                return JavaScript("Dorlevel.Window.close()");
            }
        }


        #endregion
    }


    #region SurveyLookUpController

    /// <summary>
    /// Survey lookup built on the id/name base controller. It has no menu id assignment, unlike
    /// ServiceRoutingController.
    /// </summary>
    public class SurveyLookUpController : IdNameBaseController<Dorlevel.HR.Entity.SurveyTest.SurveyTestEntity>
    {
        public override string PageTitle { get { return NLanguageResource.Translate(Resource.LangSurveyTest.SurveyPageTitle); } }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/SurveyLookUp";
        }

        protected override string LookUpGridName { get { return "SurveyLookUpGridLookUp"; } }

        #region Json Lookups

        public ActionResult GetSurveys(string text)
        {
            // Pages surveys by keyword, passing Code and Name for both column-list arguments, and
            // returns the page as JSON.
            return Json(BaseDAO.GetPageOfEntitiesByKeyword<Dorlevel.HR.Entity.SurveyTest.SurveyTestEntity>(
                text, new string[]{"Code", "Name"}, new[] { "Code", "Name" }));
        }

        #endregion
    }

    #endregion


    #region User Controller

    /// <summary>
    /// User lookup with no PageTitle override, so the title comes from the base controller.
    /// </summary>
    public class UsersController : CodeNameBaseController<Dorlevel.HR.Entity.User.HRUserSummEntity>
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Users";
        }

        protected override string LookUpGridName { get { return "UsersGridLookUp"; } }

        #region Json Lookups

        public ActionResult GetUsers(string text)
        {
            // Same keyword paging as GetSurveys, over Code and Name of the user summary entity.
            return Json(BaseDAO.GetPageOfEntitiesByKeyword<Dorlevel.HR.Entity.User.HRUserSummEntity>(
                text, new string[] { "Code", "Name" }, new[] { "Code", "Name" }));
        }

        #endregion
    }
    #endregion

    #region WorkAccidentTypeController
    /// <summary>
    /// Implements the lookup plumbing itself on NHrController instead of a code/name base. It
    /// stores work accident types as ExaminationDefinitionEntity rows.
    /// </summary>
    public class WorkAccidentTypeController : NHrController
    {
        public override string PageTitle { get { return NLanguageResource.Translate(Resource.LangSafetyAndHealth.Ekran_muayanetanimlari_BASLIK_isKazasitanimlari); } }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Views read these ViewBag values. The controller path here repeats the literal in
            // GetControllerName, so a change to one must be made to the other.
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/WorkAccidentType";
            ViewBag.LookUpGridName = LookUpGridName;
            // Uses the ExaminationDefinition menu item, not a separate work accident entry.
            MenuItemId = Convert.ToInt32(((int)MenuModuleEnum.HRCommon).ToString() + ((int)MenuHRCommonEnum.ExaminationDefinition).ToString());
        }
        protected virtual string GetControllerName()
        {
            return "../HRCommon/WorkAccidentType";
        }

        protected virtual string LookUpGridName { get { return "WorkAccidentTypeGridLookUp"; } }

        #region List

        public virtual ActionResult List()
        {
            return View();
        }

        #endregion

        #region LookUp

        public virtual ActionResult LookUp()
        {
            return View();
        }

        #endregion

        #region Search

        #region Sorting

        /// <summary>
        /// Defaults to Code. Overriding it changes both the default sort column and whether Code
        /// takes part in keyword filtering.
        /// </summary>
        protected virtual CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Code; } }
        protected String SortColumn
        {
            get
            {
                // Maps the enum to the entity property name used by the default sort descriptor.
                return CodeNameSortingColumn == CodeNameSortingColumn.Code ? "Code" : "Name";
            }
        }

        protected virtual void AddFilterDescriptor(Telerik.Web.Mvc.Infrastructure.Implementation.FilterDescriptorCollection filters, string keyword)
        {
            // Code is matched only when sorting by Code. Name is always matched. Both filters go
            // into the caller's OR composite, so a row matches if either contains the keyword.
            if (CodeNameSortingColumn == CodeNameSortingColumn.Code) filters.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
            filters.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetWorkAccidentTypeList(string keyword, GridCommand command)
        {
            // Sort descriptors sent by the grid are used as given. Otherwise the list sorts
            // ascending by SortColumn.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor() { Member = SortColumn, SortDirection = ListSortDirection.Ascending } };

            // Always limits the grid to rows whose InternalExaminationType is 'I'. The filter sits
            // at the top level of the command, beside the keyword composite.
            command.FilterDescriptors.Add(new FilterDescriptor("InternalExaminationType", FilterOperator.IsEqualTo, 'I'));

            // A null keyword adds no keyword filter. An empty string is not null, so it still adds
            // a composite of Contains "" filters.
            if (keyword != null)
            {
                // The OR composite keeps the Code and Name keyword filters from being combined
                // with each other as separate top-level conditions.
                var compositeFilter = new CompositeFilterDescriptor()
                {
                    LogicalOperator = FilterCompositionLogicalOperator.Or
                };
                AddFilterDescriptor(compositeFilter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilter);
            }


            // Fetches only the requested page and page size, with the chosen sorting, then wraps
            // the result for the named lookup grid.
            var result = CommonDAO.GetEntitiesByFilterAlias<Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity>(command.FilterDescriptors,
                                                            command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity>(LookUpGridName, result));
        }


        #endregion

        #endregion

        #region Add 

        public ActionResult Add()
        {
            // Clears ModelState so the empty form starts with no leftover values or errors.
            ModelState.Clear();
            return View(new Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity());
        }

        [HttpPost]
        public ActionResult AddWorkAccidentType(Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity entity)
        {

            // A blank or whitespace-only code fails validation before any database check.
            if (string.IsNullOrWhiteSpace(entity.Code))
                ModelState.AddModelError("Code", NLanguageResource.Translate(Resource.LangHRCommon.Mesaj_СodeCanNotBeEmpty));

            if (ModelState.IsValid)
            {
                // Duplicate codes are checked only among IndustrialAccident examination
                // definitions. On a match, the existing Code state is removed so only the
                // duplicate message shows, and Code is emptied before the form is shown again.
                if (BaseDAO.Count<Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity>(e => e.Code == entity.Code && e.InternalExaminationType == (char)Dorlevel.HR.Entity.Enums.SafetyAndHealth.ExaminationTypeEnum.IndustrialAccident) > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code",
                    string.Format(NLanguageResource.Translate(Resource.LangHRCommon.Info_CannotBeDublicateCode), entity.Code));
                    entity.Code = string.Empty;
                    return View("Add", entity);
                }

                // The examination type is set on the server, whatever the form posted.
                entity.ExaminationType = Dorlevel.HR.Entity.Enums.SafetyAndHealth.ExaminationTypeEnum.IndustrialAccident;

                // When AsGeneral is Yes, the record is stored with EntityId -1 and NoAutoEntityId
                // set. Edit later reads -1 back as AsGeneral Yes. When AsGeneral is No, EntityId
                // is left as bound.
                if (entity.AsGeneral == Dorlevel.HR.Entity.YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                    entity.NoAutoEntityId = true;
                }
                BaseDAO.Save(entity);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View("Add", entity);
        }
        #endregion

        #region Edit 

        /// <summary>
        /// Get to update page
        /// </summary>
        public ActionResult Edit(int id)
        {
            Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity entity = BaseDAO.Get<Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity>(id);
            // AsGeneral is not taken from storage. It is derived from EntityId: -1 means Yes, and
            // any other value means No.
            if (entity.EntityId == -1)
            {
                entity.AsGeneral = Dorlevel.HR.Entity.YesNoEnum.Yes;
            }
            else
            {
                entity.AsGeneral = Dorlevel.HR.Entity.YesNoEnum.No;
            }
            return View(entity);
        }

        /// <summary>
        /// Save entity being edited
        /// </summary>
        [HttpPost]
        public ActionResult Edit(int id, Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity entity)
        {

            // Only model-binding validation applies here. The blank and duplicate code checks in
            // AddWorkAccidentType do not run on edit.
            if (ModelState.IsValid)
            {
                // This is the reverse of the mapping in Edit GET. General records get EntityId -1,
                // and other records get the logged-on company id.
                if (entity.AsGeneral == Dorlevel.HR.Entity.YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }
                BaseDAO.Update(entity);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View(entity);
        }
        #endregion

        #region Delete

        public ActionResult Delete(int id)
        {
            // The confirmation view only needs the id, so no database read happens here.
            Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity entity = new Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity();
            entity.Id = id;
            return View(entity);
        }


        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // Unlike ServiceRoutingController.Delete, there is no try/catch, so a failed load or
            // delete raises its exception to the caller.
            Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity entity = BaseDAO.Get<Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
        #endregion
    }
    #endregion
    #region BankBranch

    /// <summary>
    /// Bank branches have a two-part key, Code plus BankCode, so edit and delete take both values
    /// instead of using the base single-code actions.
    /// </summary>
    public class BankBranchController : CodeNameBaseController<Dorlevel.HR.Entity.Common.HRBankBranchEntity>
    {
        public override string PageTitle { get { return NLanguageResource.Translate(Resource.LangEmployee.BankBranches); } }
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = Convert.ToInt32(((int)MenuModuleEnum.HRCommon).ToString() + ((int)MenuHRCommonEnum.Banks).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/BankBranch";
        }

        #region BankBranch Edit
        public ActionResult BankBranchEdit(string code, string bankCode)
        {
            // Loads the branch by passing a key-only entity that holds both parts of the key.
            Dorlevel.HR.Entity.Common.HRBankBranchEntity entity = BaseDAO.Get<Dorlevel.HR.Entity.Common.HRBankBranchEntity>(new Dorlevel.HR.Entity.Common.HRBankBranchEntity { Code = code, BankCode = bankCode});
            return View(entity);
        }

        [HttpPost]
        public ActionResult BankBranchEdit(string code, string bankCode, Dorlevel.HR.Entity.Common.HRBankBranchEntity model)
        {
            // The key values are put in ViewBag so the form shown again after a validation failure
            // still has them.
            ViewBag.Code = code;
            ViewBag.BankCode = bankCode;
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View(model);
        }
        #endregion

        #region Bank Branch Delete

        public ActionResult BankBranchDelete(string code, string bankCode)
        {
            // Builds a key-only entity for the confirmation view without reading the database.
            Dorlevel.HR.Entity.Common.HRBankBranchEntity entity = new Dorlevel.HR.Entity.Common.HRBankBranchEntity();
            entity.Code = code;
            entity.BankCode = bankCode;

            return View(entity);
        }


        [HttpPost]
        public ActionResult BankBranchDelete(string code, string bankCode, FormCollection collection)
        {
            // Loads the full branch by its two-part key before deleting it.
            Dorlevel.HR.Entity.Common.HRBankBranchEntity entity = BaseDAO.Get<Dorlevel.HR.Entity.Common.HRBankBranchEntity>(new Dorlevel.HR.Entity.Common.HRBankBranchEntity { Code = code, BankCode = bankCode });
            BaseDAO.Delete(entity);
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
        #endregion

        protected override string LookUpGridName { get { return "BankBranchGridLookUp"; } }

        /// <summary>
        /// Keeps the base Code/Name keyword filters and adds a Contains filter on the related
        /// bank's name. A keyword can therefore also match branches by bank name.
        /// </summary>
        protected override void AddFilterDescriptor(Telerik.Web.Mvc.Infrastructure.Implementation.FilterDescriptorCollection filters, string keyword)
        {
            base.AddFilterDescriptor(filters, keyword);
            filters.Add(new Telerik.Web.Mvc.FilterDescriptor("Bank.Name", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
        }

        /// <summary>
        /// Reports BankCode as the parent field name to the base controller.
        /// </summary>
        protected override string ParentFieldName
        {
            get
            {
                return "BankCode";
            }
        }
    }


    #endregion
}
