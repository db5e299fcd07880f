/*
 * Serves the screens for health examination definitions: a list page, a paged grid data endpoint,
 * and add, edit, delete and search actions. Both the grid query and the add post pin records to
 * ExaminationTypeEnum.Health, so the grid lists only health examinations and every new definition
 * is stored as one. Each GET action loads or builds an entity for its view. The matching POST
 * validates it, writes it through BaseDAO or ExaminationDefinitionDAO, adds a success notification
 * and returns a script naming the ExaminationDefinitionList grid, the same name the grid data is
 * published under.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity.FilterCollection;
using Dorlevel.Framework.Entity.ValueTypes;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity.Enums.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Enums;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.Framework.Core.Validation;
using Dorlevel.Framework.Utils.Extensions.Linq;


namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class ExaminationDefinitionController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // Set during initialization, so the search URL is in ViewBag for whichever action this
            // controller runs.
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/ExaminationDefinition");
        }

        public override string PageTitle
        {
            get
            {
                return LangSafetyAndHealth.Examination.Translate();
            }
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.Examination, OperationType.Display)]
        public ActionResult ListExaminationDefinition(int id)
        {
            // Only passes the route id to the view; this action loads no rows itself.
            ViewBag.Id = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExaminationDefinitionList(GridCommand command)
        {
            IList<SortDescriptor> sortList = null;
            // Uses the client's sort when it sent at least one descriptor; otherwise sorts
            // ascending by Code, so paging always has a defined order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortList = command.SortDescriptors;
            else
            {
                sortList = new List<SortDescriptor>() { new SortDescriptor { Member = ExaminationDefinitionEntity.EntityColumn.Code.ToString(), SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }
            // This filter is added on top of any client filters and compares
            // InternalExaminationType with the character form of Health, so other examination
            // types never reach the grid.
            command.FilterDescriptors.Add(new FilterDescriptor(ExaminationDefinitionEntity.EntityColumn.InternalExaminationType.ToString(), FilterOperator.IsEqualTo, (char)ExaminationTypeEnum.Health));
            // Filters, page number, page size and sort all go to the data layer, so only the
            // requested page is returned.
            var result = CommonDAO.GetEntitiesByFilterAlias<ExaminationDefinitionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);

            return GridViewModel(new NGridData<ExaminationDefinitionEntity>("ExaminationDefinitionList", result));
        }

        public ActionResult Add(int id)
        {
            // Clearing ModelState keeps the value bound from the route id out of the fresh form;
            // the id is then copied onto the new entity.
            ModelState.Clear();
            ExaminationDefinitionEntity examinationDefinitionEntity = new ExaminationDefinitionEntity();
            examinationDefinitionEntity.Id = id;
            return View(examinationDefinitionEntity);
        }

        [HttpPost]
        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.Examination, OperationType.New)]
        public ActionResult Add(ExaminationDefinitionEntity model)
        {
            if (ModelState.IsValid)
            {
                // A code counts as a duplicate only among health examinations. The posted Code
                // entry is removed from ModelState before the error is added, and the field is
                // blanked, so the form redisplays with the message over an empty Code box.
                if (BaseDAO.Count<ExaminationDefinitionEntity>(e => e.Code == model.Code && e.ExaminationType == ExaminationTypeEnum.Health) > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(LangHRCommon.CodeAlreadyExist.Translate(), model.Code));
                    model.Code = string.Empty;
                    return View(model);

                }
                // The type is set on the server, so every added definition is a health examination
                // and shows up in the filtered grid.
                model.ExaminationType = ExaminationTypeEnum.Health;
                BaseDAO.Save(model);

                AddSuccessNotification();
                // Success answers with a script rather than a view; the grid name matches the one
                // used in _GetExaminationDefinitionList.
                return JavaScript("TransactionCompleted('ExaminationDefinitionList');");
            }
            else
                return View(model);
        }

        public ActionResult Edit(int id)
        {
            ExaminationDefinitionEntity examinationDefinitionEntity = BaseDAO.Get<ExaminationDefinitionEntity>(id);
            return View(examinationDefinitionEntity);
        }

        [HttpPost]
        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.Examination, OperationType.Edit)]
        public ActionResult Edit(ExaminationDefinitionEntity model)
        {
            if (ModelState.IsValid)
            {
                // Unlike Add, this path makes no duplicate-code check and does not set the type;
                // the posted model is saved as bound.
                BaseDAO.Update(model);

                AddSuccessNotification();
                return JavaScript("TransactionCompleted('ExaminationDefinitionList');");
            }
            else
                return View(model);
        }

        public ActionResult Delete(int id)
        {
            // The confirmation view gets an entity holding only the id; nothing is read from
            // storage until the POST.
            ExaminationDefinitionEntity examinationDefinition = new ExaminationDefinitionEntity();
            examinationDefinition.Id = id;
            return View(examinationDefinition);
        }

        [NActionAuthorize(OperationPermission.SafetyAndHealth, (int)OperationPermission.Examination, OperationType.Deletion)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The stored record is loaded first and handed to ExaminationDefinitionDAO for
            // deletion.
            ExaminationDefinitionEntity examinationDefinitionEntity = BaseDAO.Get<ExaminationDefinitionEntity>(id);
            ExaminationDefinitionDAO.Delete(examinationDefinitionEntity);

            AddSuccessNotification();
            return JavaScript("TransactionCompleted('ExaminationDefinitionList');");
        }

        public ActionResult Search(string keyword)
        {
            // The raw keyword goes to ExaminationDefinitionDAO.Search, and its result is passed
            // straight to the view.
            var result = ExaminationDefinitionDAO.Search(keyword);

            return View(result);
        }
    }
}
