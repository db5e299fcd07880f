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
using Telerik.Web.Mvc.Extensions;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Performance;

namespace Dorlevel.HR.Performance.Controllers
{
    /// <summary>
    /// Target groups of one template. The template id arrives as the route id, and the weights of a
    /// template's groups may total at most 100, as with evaluators.
    /// </summary>
    public class TemplateTargetGroupController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.PerformanceTemplateTargetGroup);
            }
        }

        #region List

        public ActionResult List(string id)
        {
            ViewBag.TemplateId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListTemplateTargetGroup(int id, GridCommand command)
        {
            // Limits the grid to groups of this template, whatever filters the client sent.
            command.FilterDescriptors.Add(new FilterDescriptor("TemplateId", FilterOperator.IsEqualTo, id));

            IList<SortDescriptor> sortDescriptorList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptorList = command.SortDescriptors;
            }
            else
            {
                // Default order is by Id, highest first.
                sortDescriptorList = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member="Id",
                        SortDirection=System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }

            PageOf<PerformanceTemplateTargetGroupEntity> pageOfEntities = CommonDAO.GetEntitiesByFilterAlias<PerformanceTemplateTargetGroupEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptorList);
            return GridViewModel(new NGridData<PerformanceTemplateTargetGroupEntity>("ListTemplateTargetGroup", pageOfEntities));
        }
        #endregion

        public ActionResult Add(int id)
        {
            ModelState.Clear();

            PerformanceTemplateTargetGroupEntity entity = new PerformanceTemplateTargetGroupEntity();
            entity.TemplateId = id;
            return View(entity);
        }

        [HttpPost]
        public ActionResult Add(int id, PerformanceTemplateTargetGroupEntity entity)
        {
            if (ModelState.IsValid)
            {
                // The stored row with the posted Id is left out of the sum, so an edited row
                // counts only once, with its new weight.
                if (IsThereOverWeightRate(entity.TemplateId, entity.Id, entity.Weight))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.PerformanceOverWeightRate));
                    return View(entity);
                }
                else
                {
                    // Add saves through TemplateTargetGroupsDAO, while Edit and Delete go through
                    // BaseDAO.
                    TemplateTargetGroupsDAO.Save(entity);
                    this.AddSuccessNotification();

                    return JavaScript("TemplateTargetGroupTransactionCompleted();");
                }
            }
            return View(entity);
        }

        public ActionResult Edit(int id)
        {
            PerformanceTemplateTargetGroupEntity entity = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(id);
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(int id, PerformanceTemplateTargetGroupEntity entity)
        {
            if (ModelState.IsValid)
            {
                entity.IsFromPositionCompetency = entity.IsFromPositionCompetency;

                if (IsThereOverWeightRate(entity.TemplateId, entity.Id, entity.Weight))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.PerformanceOverWeightRate));
                    return View(entity);
                }
                else
                {
                    BaseDAO.Update(entity);
                    this.AddSuccessNotification();
                    // The answer is a call to a client-side function that refreshes the target
                    // group list.
                    return JavaScript("TemplateTargetGroupTransactionCompleted();");
                }
            }
            return View(entity);
        }
        

        public ActionResult Delete(int id)
        {
            // Only Id is filled. The group is loaded only when the delete is posted.
            return View(new PerformanceTemplateTargetGroupEntity { Id = id });
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            PerformanceTemplateTargetGroupEntity PerformanceTemplateTargetGroupEntity = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(id);
            BaseDAO.Delete(PerformanceTemplateTargetGroupEntity);

            this.AddSuccessNotification();
            return JavaScript("TemplateTargetGroupTransactionCompleted();");
        }

        /// <summary>
        /// Sums weight with every other group of Templateid whose Id differs from Id. Others at 50
        /// and 30 with a weight of 25 give 105 and return true. A weight of 20 gives exactly 100
        /// and returns false.
        /// </summary>
        public bool IsThereOverWeightRate(int? Templateid, int Id, double weight)
        {
            IList<PerformanceTemplateTargetGroupEntity> list = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEntity>(m => m.TemplateId == Templateid && m.Id != Id);

            double sum = weight;

            foreach (var item in list)
            {
                sum += item.Weight;
            }

            if (sum > 100)
                return true;

            return false;
        }

        /// <summary>
        /// Returns true once the stored weights reach 100, not only when they pass it. Example: 70
        /// + 30 gives true, 70 + 20 gives false.
        /// </summary>
        [HttpPost]
        public JsonResult SumOfWeightOverThan100(int? TemplateId)
        {
            bool result = true;

            IList<PerformanceTemplateTargetGroupEntity> list = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEntity>(m => m.TemplateId == TemplateId);

            double sum = 0;

            foreach (var item in list)
            {
                sum += item.Weight;
            }

            if (sum >= 100)
                result = true;
            else
                result = false;

            return Json(result);
        }
    }
}
