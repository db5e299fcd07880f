/*
 * Manages performance target groups through MVC actions guarded by NActionAuthorize: a paged grid
 * listing, add, edit and delete, plus a keyword lookup returned as JSON. Writes go straight
 * through TargetGroupsDAO or BaseDAO without an explicit transaction. Code serves as the
 * identifier: add redirects to edit with it, delete builds its confirmation model from it, and the
 * grid sorts on it by default. The grid name TargetGroupTransaction links the grid data to the
 * script returned after a delete.
 */
using System;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.DataAccess.Performance;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Performance.Controllers
{
    #region  Controller Sınıfı Tanımı
    
    public class TargetGroupsController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangPerformance.TargetGroupsTitle); }
        }

        #region Ekleme İşlemleri
             
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                          (byte)PageIdEnum.TargetGroupsSettings, 
                          OperationType.Add)]
        public ActionResult Add()
        {
            // ModelState is cleared so the new empty entity is rendered without any previously
            // bound values or errors.
            ModelState.Clear();
            var viewObject = new PerformanceTargetGroupEntity();
            return View(viewObject);
        }

        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                          (byte)PageIdEnum.TargetGroupsSettings, 
                          OperationType.Add)]
        [HttpPost]
        public ActionResult Add(PerformanceTargetGroupEntity model)
        {
            if (ModelState.IsValid)
            {
                // The save goes through TargetGroupsDAO rather than BaseDAO, and the redirect
                // passes model.Code, which the Edit action takes as its id.
                TargetGroupsDAO.Save(model);
                this.AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Performance/TargetGroups", new { id = model.Code }));
            }

            return View(model);
        }

        #endregion

        #region Düzenleme İşlemleri
        
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                          (byte)PageIdEnum.TargetGroupsSettings, 
                          OperationType.EditAndDetail)]
        public ActionResult Edit(int id)
        {
            var viewObject = BaseDAO.Get<PerformanceTargetGroupEntity>(id);
            return View(viewObject);
        }

        [HttpPost, NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                                    (byte)PageIdEnum.TargetGroupsSettings, 
                                    OperationType.EditAndDetail)]
        public ActionResult Edit(int id, PerformanceTargetGroupEntity model)
        {
            // Edit does not redirect: after a valid update and after a failed validation alike, it
            // re-renders the same view with the posted model, and only a success adds the
            // notification.
            if (ModelState.IsValid)
            {
                model.UnchangeableByEvaluatedPerson = model.UnchangeableByEvaluatedPerson;
                BaseDAO.Update(model);
                this.AddSuccessNotification();
                return View(model);
            }

            return View(model);
        }

        #endregion

        #region Silme İşlemleri
        
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                          (byte)PageIdEnum.TargetGroupsSettings, 
                          OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            // The confirmation model holds only the Code taken from the route id.
            var viewObject = new PerformanceTargetGroupEntity { Code = id };
            return View(viewObject);
        }

        [HttpPost, NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                                    (byte)PageIdEnum.TargetGroupsSettings, 
                                    OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
             // The entity is loaded by id and deleted through BaseDAO with no explicit
             // transaction; a notification is queued before the script response is returned.
             var entity = BaseDAO.Get<PerformanceTargetGroupEntity>(id);
             BaseDAO.Delete(entity);
             this.AddSuccessNotification();
             // The grid name matches the one given to NGridData in _GetTargetGroupTransaction.
             return JavaScript(string.Format("TransactionCompleted('{0}');", "TargetGroupTransaction"));
        }
        #endregion

        #region List - GetTransaction
       
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                          (byte)PageIdEnum.TargetGroupsSettings, 
                          OperationType.View)]
        public ActionResult ListTargetGroups()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)ApplicationIdEnum.PerformanceManagementSetting, 
                          (byte)PageIdEnum.TargetGroupsSettings, 
                          OperationType.View)]
        public ActionResult _GetTargetGroupTransaction(GridCommand command)
        {
            IList<Telerik.Web.Mvc.SortDescriptor> sortOrder = null;
            // The client's sort order is used only when descriptors are present and non-empty;
            // otherwise groups are sorted by Code ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortOrder = command.SortDescriptors;
            }
            else
            {
                sortOrder = new List<Telerik.Web.Mvc.SortDescriptor>
                                {
                                    new Telerik.Web.Mvc.SortDescriptor 
                                        {
                                            Member = "Code",
                                            SortDirection = System.ComponentModel.ListSortDirection.Ascending
                                        }
                                };
            }

            // Filtering, paging and sorting are all handed to CommonDAO together with the chosen
            // sort order.
            var tempResult = CommonDAO.GetEntitiesByFilterAlias<PerformanceTargetGroupEntity>(
                command.FilterDescriptors,
                command.Page,
                command.PageSize,
                sortOrder);

            return GridViewModel(new NGridData<PerformanceTargetGroupEntity>("TargetGroupTransaction", tempResult));
        }
        #endregion
       
        /// <summary>
        /// Serves keyword lookups by passing the typed text with null for the next two arguments
        /// and the fixed values 1 and 10, and returns the result through NJson.
        /// </summary>
        public ActionResult GetTargetGroups(string text)
        {
            var getResult = BaseDAO.GetPageOfEntitiesByKeyword<PerformanceTargetGroupEntity>(
                    text, null, null, 1, 10, null);
            return NJson(getResult);
        }
    }
    #endregion
} 
