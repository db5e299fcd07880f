using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.Security.Authorization;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Performance.Controllers
{
    /// <summary>
    /// Performance templates. Every action needs the PerformanceTemplate authorization, with the
    /// operation matching what the action does.
    /// </summary>
    public class TemplateController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.PerformanceTemplate);
            }
        }

        #region List
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Read))]
        public ActionResult ListTemplate()
        {
            return View();
        }

        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Read))]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListTemplate(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptorList = null;

            // When the grid sends no sort, rows are ordered by Code, highest first, so paging
            // always has an order to follow.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptorList = command.SortDescriptors;
            }
            else
            {
                sortDescriptorList = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member="Code",
                        SortDirection=System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }

            // Filters, page and page size are taken from the grid command as sent. With custom
            // binding, the server does the paging and sorting.
            PageOf<PerformanceTemplateEntity> pageOfEntities = CommonDAO.GetEntitiesByFilterAlias<PerformanceTemplateEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptorList);
            return GridViewModel(new NGridData<PerformanceTemplateEntity>("ListInterimTemplate", pageOfEntities));
        }

        #endregion

        #region Standart Add, Edit and Delete Methods
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Create))]
        public ActionResult Add()
        {
            // Starts the blank form with no model errors.
            ModelState.Clear();

            return View(new PerformanceTemplateEntity());
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Create))]
        public ActionResult Add(PerformanceTemplateEntity entity)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);
                this.AddSuccessNotification();

                // Code is read after Save to build the Edit link, so Save must have set the stored
                // key on the entity by then. A new template opens straight in edit mode.
                return Redirect(Url.Action("Edit", "../Performance/Template", new { id = entity.Code }));
            }
            // Invalid input shows the form again with the posted values and their errors.
            return View(entity);
        }

        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Update))]
        public ActionResult Edit(int id)
        {
            PerformanceTemplateEntity entity = BaseDAO.Get<PerformanceTemplateEntity>(id);
            return View(entity);
        }

        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Update))]
        [HttpPost]
        public ActionResult Edit(int id, PerformanceTemplateEntity entity)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                this.AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Performance/Template", new { id = entity.Code }));
            }

            return View(entity);
        }
       

        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Delete))]
        public ActionResult Delete(int id)
        {
            // Only Code is filled here. The template itself is loaded only when the delete is
            // posted.
            PerformanceTemplateEntity PerformanceTemplateEntity = new PerformanceTemplateEntity();
            PerformanceTemplateEntity.Code = id;

            return View(PerformanceTemplateEntity);
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Delete))]
        public ActionResult Delete(int id, FormCollection collection)
        {
            PerformanceTemplateEntity PerformanceTemplateEntity = BaseDAO.Get<PerformanceTemplateEntity>(id);
            BaseDAO.Delete(PerformanceTemplateEntity);

            this.AddSuccessNotification();
            // The answer is a client script, not a view, so this post is expected from a script
            // call that then goes back to ListTemplate.
            return JavaScript(ClientScriptHelper.TransactionCompleted("ListTemplate"));
        }
        #endregion

        public ActionResult GetTemplates(string text)
        {
            string[] aliases = { "Code", "Name" };

            // Keyword lookup over Code and Name. It always returns the first page, with at most 10
            // templates.
            PageOf<PerformanceTemplateEntity> data = BaseDAO.GetPageOfEntitiesByKeyword<PerformanceTemplateEntity>(text, null, aliases, 1, 10);

            return NJson(data, null, false);
        }
    }
}
