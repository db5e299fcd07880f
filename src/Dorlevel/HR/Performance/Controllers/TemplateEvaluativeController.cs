/*
 * Manages the evaluator groups of a performance template and their weights. List and
 * _GetListTemplateEvaluative feed a grid filtered to one template, and Add, Edit and Delete each
 * have a GET action that renders a form and a POST action that writes and then calls the page
 * script TemplateEvaluatorTransactionCompleted. Before Add or Edit saves, OverWeightRate rejects
 * an entry that would push the template's total weight above 100. SumOfWeightOverThan100 lets the
 * client ask whether a template's stored weights already reach 100.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Extensions;

namespace Dorlevel.HR.Performance.Controllers
{
    public class TemplateEvaluativeController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.PerformanceTemplateEvaluator);
            }
        }

        #region List
       
        /// <summary>
        /// The template id is passed through ViewBag so the grid can send it back as the id of
        /// _GetListTemplateEvaluative.
        /// </summary>
        public ActionResult List(string id)
        {
            ViewBag.TemplateId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListTemplateEvaluative(int id, GridCommand command)
        {
            // The template filter is added to the grid's own filters, so user filters are combined
            // with it.
            command.FilterDescriptors.Add(new FilterDescriptor("TemplateId", FilterOperator.IsEqualTo, id));

            IList<SortDescriptor> sortDescriptorList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                List<SortDescriptor> sortDescriptors = new List<SortDescriptor>();

                foreach (var item in command.SortDescriptors)
                {
                    // The grid sorts on the display column, but sorting is done on the stored
                    // EvaluatorGroupType member, so the sort member is renamed before the query.
                    if (item.Member == "EvaluatorGroupTypeDisplay")
                        item.Member = "EvaluatorGroupType";

                    sortDescriptors.Add(item);
                }

                sortDescriptorList = sortDescriptors;
            }
            else
            {
                // With no sort chosen by the user, rows come newest group first, by
                // EvaluatorGroupId descending.
                sortDescriptorList = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member="EvaluatorGroupId",
                        SortDirection=System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }

            PageOf<PerformanceTemplateEvaluatorEntity> pageOfEntities = CommonDAO.GetEntitiesByFilterAlias<PerformanceTemplateEvaluatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptorList);
            return GridViewModel(new NGridData<PerformanceTemplateEvaluatorEntity>("ListTemplateEvaluative", pageOfEntities));
        }
        #endregion

        public ActionResult Add(int id)
        {
            // Clearing ModelState makes the form show the new entity's values instead of any
            // values bound from the request.
            ModelState.Clear();

            return View(new PerformanceTemplateEvaluatorEntity { TemplateId = id });
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Create))]
        public ActionResult Add(int id, PerformanceTemplateEvaluatorEntity entity)
        {
            if (ModelState.IsValid)
            {
                // Checked only after validation passes; when the new total weight would exceed
                // 100, ModelState is cleared so only the weight error is shown on the re-rendered
                // form.
                if (OverWeightRate(entity.TemplateId, entity.EvaluatorGroupId, entity.Weight))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.PerformanceOverWeightRate));
                    return View(entity);
                }
                else
                {
                    BaseDAO.Save(entity);
                    this.AddSuccessNotification();

                    // A successful save returns script rather than a view, so the page can close
                    // the form and refresh itself.
                    return JavaScript("TemplateEvaluatorTransactionCompleted();");
                }
            }
            return View(entity);
        }

        public ActionResult Edit(int id)
        {
            PerformanceTemplateEvaluatorEntity entity = BaseDAO.Get<PerformanceTemplateEvaluatorEntity>(id);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Update))]
        public ActionResult Edit(int id, PerformanceTemplateEvaluatorEntity entity)
        {
            if (ModelState.IsValid)
            {
                // Edit uses the same weight rule as Add; the group's own stored weight is left out
                // of the total, so changing a weight does not count it twice.
                if (OverWeightRate(entity.TemplateId, entity.EvaluatorGroupId, entity.Weight))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.PerformanceOverWeightRate));
                    return View(entity);
                }
                else
                {
                    BaseDAO.Update(entity);
                    this.AddSuccessNotification();
                    return JavaScript("TemplateEvaluatorTransactionCompleted();");
                }
            }
            return View(entity);
        }
       

        public ActionResult Delete(int id)
        {
            // The GET form only carries the id, stored in EvaluatorGroupId.
            return View(new PerformanceTemplateEvaluatorEntity { EvaluatorGroupId = id });
        }

        [HttpPost]
        [NActionAuthorize(AuthorizationCode.PerformanceTemplate, (OperationType)(OperationType.Delete))]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The POST loads the row by the id from the route and deletes it, with no weight
            // check.
            PerformanceTemplateEvaluatorEntity PerformanceTemplateEvaluatorEntity = BaseDAO.Get<PerformanceTemplateEvaluatorEntity>(id);
            BaseDAO.Delete(PerformanceTemplateEvaluatorEntity);

            this.AddSuccessNotification();
            return JavaScript("TemplateEvaluatorTransactionCompleted();");
        }

        /// <summary>
        /// Adds the given weight to the weights of every other group in the same template and
        /// reports whether the total is strictly above 100. Example: other groups weigh 40 and 50
        /// and the new weight is 20, so 110 gives true; with 10 the total is exactly 100 and gives
        /// false.
        /// </summary>
        public bool OverWeightRate(int id, int groupId, double weight)
        {
            // Excluding rows with the same EvaluatorGroupId means a stored row for this group is
            // replaced by the new weight, not added to it.
            IList<PerformanceTemplateEvaluatorEntity> list = BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(m => m.TemplateId == id && m.EvaluatorGroupId != groupId);

            double sum = weight;

            foreach (var item in list)
            {
                sum += item.Weight;
            }

            if (sum > 100)
                return true;

            return false;
        }

        [HttpPost]
        public JsonResult SumOfWeightOverThan100(int? TemplateId)
        {
            bool result = true;

            IList<PerformanceTemplateEvaluatorEntity> list = BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(m => m.TemplateId == TemplateId);

            double sum = 0;

            foreach (var item in list)
            {
                sum += item.Weight;
            }

            // Unlike OverWeightRate, this test is inclusive: a total of exactly 100 returns true,
            // and a template with no rows sums to 0 and returns false.
            if (sum >= 100)
                result = true;
            else
                result = false;

            return Json(result);
        }
    }
}
