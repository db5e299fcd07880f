/*
 * Handles quality records in this MVC controller: creating, editing, deleting, searching and
 * listing them in a grid. The Add and Edit posts both work the same way: they clear an empty
 * group, reject a name that is already in use, and store records marked as general with EntityId
 * -1. Edit then stores other records under the current company. Before offering a delete, the
 * controller checks whether any employee competence uses a competence of this quality. The
 * confirmed delete replies with a script that refreshes the "QualityList" grid, the same name the
 * grid action uses.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Sql;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.Security.Account;
using Telerik.Web.Mvc;
namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Yetkinlik kategorileri
    /// </summary>
     
    public class QualityController : NHrController
    {
        public override string PageTitle
        {
            get { return LangEducation.Quality.Translate(); }
        }

        #region Actions

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Quality");
            // The two strings are joined to "40080" before conversion, so MenuItemId is 40080.
            MenuItemId = Convert.ToInt32("400" + "80");
        }

        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Create)]
        public ActionResult Add()
        {
            QualityEntity entity = new QualityEntity();

            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Create)]
        public ActionResult Add(QualityEntity model)
        {
            // A group posted with no code is dropped, so no empty group reference is saved.
            // Otherwise its code is copied into GroupCode.
            if (model.Group.Code == null) model.Group = null; else model.GroupCode = model.Group.Code;
            // A value of zero or below adds a model error, so ModelState.IsValid is false and the
            // form is shown again.
            if (model.EvaluationUnit <= 0) ModelState.AddModelError("EvaluationUnit", LangHRCommon.MessageEvaluationUnitError.Translate());
            if (ModelState.IsValid)
            {
                //shared
                if (model.AsGeneral.GetValueOrDefault(YesNoEnum.No) == YesNoEnum.Yes)
                {
                    // EntityId -1 marks a shared record. Edit GET reads -1 back as AsGeneral Yes
                    // and sets NoAutoEntityId again.
                    model.EntityId = -1;
                    model.NoAutoEntityId = true;
                }
                // Names must be unique across all quality records. On a match, the Name error
                // replaces any earlier one, the name is blanked and nothing is saved.
                if (BaseDAO.Count<QualityEntity>(i => i.Name == model.Name) > 0)
                {
                    ModelState.Remove("Name");
                    ModelState.AddModelError("Name", LangEducation.IsRecordExists.Translate());
                    model.Name = string.Empty;
                    return View(model);
                }
                //general
                BaseDAO.Save(model);
                this.AddSuccessNotification();
                // The code read here is the one the record has after Save, so the redirect opens
                // the record just created.
                return Redirect(Url.Action("Edit", "../Education/Quality", new { code = model.Code }));
            }
            return View(model);
        }

        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Update)]
        public ActionResult Edit(string code)
        {
            ViewBag.Code = code;

            if (!string.IsNullOrEmpty(code))
            {
                QualityEntity model = BaseDAO.Get<QualityEntity>(Convert.ToInt32(code));
                // AsGeneral is not stored; it is rebuilt from EntityId so the form shows whether
                // the record is shared.
                if (model.EntityId == -1)
                {
                    model.AsGeneral = YesNoEnum.Yes;
                    model.NoAutoEntityId = true;
                }
                else
                    model.AsGeneral = YesNoEnum.No;

                return View(model);
            }
            // An empty or null code sends the user to the Add form.
            return Redirect(Url.Action("Add", "../Education/Quality"));
        }

        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Delete)]
        public ActionResult Delete(string code)
        {
            // Each competence under this quality is checked in turn. The first one that has
            // employee competence rows stops the loop and shows the Notification view with the
            // first such employee, so no delete confirmation is offered.
            IList<CompetenceEntity> competence= BaseDAO.GetByExpression<CompetenceEntity>(c => c.QualityCode == code.ToInt());
            foreach (CompetenceEntity item in competence)
            {
                IList<EmployeeCompetenceEntity> entity = BaseDAO.GetByExpression<EmployeeCompetenceEntity>(c => c.CompetenceCode ==  item.Code);
                if (entity.Count > 0)
                {
                    EmployeeNameSurnameEntity employee = BaseDAO.Get<EmployeeNameSurnameEntity>(entity[0].EmployeeId);
                    ViewBag.Name = employee.Name;
                    ViewBag.Surname = employee.Surname;
                    return View("Notification", employee);
                }
            }

            // Only reached when no employee uses any competence of this quality; the confirmation
            // view is shown.
            var model = BaseDAO.Get<QualityEntity>(Convert.ToInt32(code));
            return View(model);
        }

        [HttpPost]
        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Delete)]
        public ActionResult Delete(string code, FormCollection collection)
        {
            var model = BaseDAO.Get<QualityEntity>(Convert.ToInt32(code));
            BaseDAO.Delete(model);
            AddSuccessNotification();
            // The reply is a script that calls TransactionCompleted('QualityList') on the page.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "QualityList"));
        }

        #endregion

        [HttpPost]
        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Update)]
        public ActionResult Edit(string code, QualityEntity entity, FormCollection x)
        {
            if (entity.Group.Code == null) entity.Group = null; else entity.GroupCode = entity.Group.Code;
            // The duplicate check runs only when the name differs from the stored one, so saving a
            // record under its own name does not count as a clash. It runs before the ModelState
            // check.
            if (entity.Name != BaseDAO.Get<QualityEntity>(entity.Code).Name)
            {
                if (BaseDAO.Count<QualityEntity>(i => i.Name == entity.Name) > 0)
                {
                    ModelState.Remove("Name");
                    ModelState.AddModelError("Name", LangEducation.IsRecordExists.Translate());
                    entity.Name = string.Empty;
                    return View(entity);
                }
            }
            // AsGeneral Yes gives EntityId -1. Any other value gives the logged-on company's id,
            // whereas Add leaves EntityId as posted for non-general records.
            if (ModelState.IsValid)
            {
                //shared
                if (entity.AsGeneral.GetValueOrDefault(YesNoEnum.No) == YesNoEnum.Yes)
                    entity.EntityId = -1;
                else
                    entity.EntityId = LogonDetail.Current.CompanyId;

                //general
                BaseDAO.Update(entity);
                this.AddSuccessNotification();
            }

            // This redirect happens whether or not the model was valid. Only the duplicate-name
            // branch returns the view with errors.
            return Redirect(Url.Action("Edit", "../Education/Quality", new { code = entity.Code }));
        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            // The keyword, page and page size are passed to QualityDAO.Search, which returns one
            // page of matches.
            PageOf<QualityEntity> result = QualityDAO.Search(keyword, command.Page, command.PageSize);
            return View(result);
        }

        #region Liste
        [NActionAuthorize((short)HrModuleEnum.Employee, IactionId.Add, OperationType.Read)]
        public ActionResult ListQualities()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetQualityList(GridCommand command)
        {
            IList<Telerik.Web.Mvc.SortDescriptor> sort = null;
            if (command.SortDescriptors.Count > 0)
            {
                sort = command.SortDescriptors;
            }
            else
            {
                // When the grid sends no sort, results are ordered by Name descending.
                sort = new List<Telerik.Web.Mvc.SortDescriptor> { new Telerik.Web.Mvc.SortDescriptor { Member = "Name", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }
            // The grid's filters, page, page size and sort are applied in one query. The result is
            // wrapped under the grid name "QualityList".
            var result = CommonDAO.GetEntitiesByFilterAlias<QualityEntity>(command.FilterDescriptors, command.Page, command.PageSize, sort);
            return GridViewModel(new NGridData<QualityEntity>("QualityList", result));
        }
        #endregion


    }
}
