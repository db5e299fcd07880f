/*
 * An MVC controller that manages the detail rows (criteria) of a performance template's target
 * group: adding, editing, deleting and listing them. A detail is either copied from a predefined
 * target-group detail chosen in a dropdown, or built from a typed object reference (education,
 * certificate, exam, competence, language or SQL text) whose key is stored in ObjectValue. Each
 * create or update is checked by PerformanceBusiness.CheckForTargetGroupDetailsWeight against the
 * group's weight. Successful posts return a script that calls
 * TemplateTargetGroupDetailsTransactionCompleted with the group code, and the list view pages its
 * grid through _GetTemplateTargetGroupDetails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.UI.Chart;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.Reporting.Engine;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Enums.Performance;
using System.IO;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister.Sql;

namespace Dorlevel.HR.Performance.Controllers
{
    public class TemplateTargetGroupDetailsController : NHrController
    {
        #region Actions

        /// <summary>
        /// Prepares a new detail for the group given by id, and fills the dropdown from the
        /// predefined details whose TargetGroupCode equals templateCode.
        /// </summary>
        public ActionResult Add(int templateCode, int id)
        {
            this.ModelState.Clear();
            ViewBag.targetList = getTargetList(templateCode);
            PerformanceTemplateTargetGroupDetailEntity performanceTargetGroupDetailEntity = new PerformanceTemplateTargetGroupDetailEntity();
            performanceTargetGroupDetailEntity.TargetGroupCode = id;
            performanceTargetGroupDetailEntity.TargetGroup = new PerformanceTemplateTargetGroupEntity();
            performanceTargetGroupDetailEntity.TargetGroup.TargetGroup =
            BaseDAO.Get<PerformanceTargetGroupEntity>(templateCode);

            var result = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailEntity>(i => i.TargetGroupCode == id);
            // The next sequence number is the current detail count plus one; a group with 3
            // details gives 4, and an empty group gives 1.
            performanceTargetGroupDetailEntity.SequenceNo = result.Count + 1;
            return View(performanceTargetGroupDetailEntity);
        }

        /// <summary>
        /// Builds the dropdown used by the Add and Edit views. Each item's value is a
        /// TargetGroupDetailId and its text is the detail's Explanation.
        /// </summary>
        public SelectList getTargetList(int id)
        {
            List<SelectListItem> lstTarget = new List<SelectListItem>();
            IList<PerformanceTargetGroupDetailEntity> PerformanceTargetGroupDetails = BaseDAO.GetByExpression<PerformanceTargetGroupDetailEntity>(p => p.TargetGroupCode == id);



            // A leading blank item lets the dropdown start with nothing chosen, which the posts
            // treat as "no predefined detail".
            lstTarget.Add(new SelectListItem { Value = "", Text = "" });


            foreach (PerformanceTargetGroupDetailEntity item in PerformanceTargetGroupDetails)
            {
                lstTarget.Add(new SelectListItem() { Value = item.TargetGroupDetailId.ToString(), Text = item.Explanation });

            }



            return new SelectList(lstTarget, "Value", "Text");
        }

        [HttpPost]
        public ActionResult Add(PerformanceTemplateTargetGroupDetailEntity model, FormCollection collection)
        {
            // A non-zero TargetGroupDetail means a predefined detail was picked, so its criterion
            // fields are copied over the posted ones; otherwise the posted object type decides how
            // ObjectValue is filled.
            if (model.TargetGroupDetail != null && model.TargetGroupDetail != 0)
            {
                // In this branch the criterion fields come from the picked detail, so validation
                // state for ConditonCriteriaDisplay is discarded.
                ModelState.Remove("ConditonCriteriaDisplay");
                PerformanceTargetGroupDetailEntity targetGroupDetailEntity = BaseDAO.Get<PerformanceTargetGroupDetailEntity>(model.TargetGroupDetail);
                model.Explanation = targetGroupDetailEntity.Explanation;
                model.ObjectType = targetGroupDetailEntity.ObjectType;
                model.ObjectValue = targetGroupDetailEntity.ObjectValue;
                model.TargetValue = targetGroupDetailEntity.TargetValue;
                model.Condition = targetGroupDetailEntity.Condition;
                model.InternalObjectType = targetGroupDetailEntity.InternalObjectType;
                model.Sql = targetGroupDetailEntity.Sql;
                model.DisplayOption = targetGroupDetailEntity.DisplayOption;

                if (collection["Weight2"].Contains('.'))
                {
                    model.Weight = double.Parse(collection["Weight2"], new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "." });
                }
                else
                {
                    model.Weight = Convert.ToDouble(collection["Weight2"]);
                }
            }
            else
            {
                // ObjectValue stores the chosen lookup's key as a string. Education and exam codes
                // are stored as they are, and the numeric codes are converted with ToString. Edit
                // reverses this when it reloads the lookup.
                switch (model.ObjectType)
                {
                    case TargetGroupObjectTypeEnum.Education:
                        model.ObjectValue = model.TargetGroupEducation.Code;
                        break;
                    case TargetGroupObjectTypeEnum.Certificate:
                        model.ObjectValue = model.TargetGroupCertificate.Code.ToString();
                        break;
                    case TargetGroupObjectTypeEnum.Exam:
                        model.ObjectValue = model.TargetGroupExam.Code;
                        break;
                    case TargetGroupObjectTypeEnum.Competence:
                        model.ObjectValue = model.TargetGroupQuality.Code.ToString();
                        break;
                    case TargetGroupObjectTypeEnum.Language:
                        model.ObjectValue = model.TargetGroupLanguage.Code.ToString();
                        break;
                    case TargetGroupObjectTypeEnum.SqlText:
                        // The SQL is not run for data: its WHERE is replaced with "1=2" so that no
                        // rows can match, and only the result schema is loaded to check that the
                        // statement is valid.
                        var sqlStatement = NSelectStatement.Create(model.Sql);
                        sqlStatement.ClearWhere();
                        sqlStatement.AddWhere("", "1=2");

                        using (NPersister npersister = new NPersister())
                        {
                            Framework.Persister.Database.Provider.NDbDataAdapter _adapter = npersister.CreateDbDataAdapter();
                            _adapter.SelectCommand.CommandText = sqlStatement.ToString();
                            try
                            {
                                System.Data.DataTable result = _adapter.LoadSchema();
                                if (result == null)
                                {
                                    // An empty schema result re-shows the form at once with a
                                    // model-level error, before the weight check runs.
                                    ModelState.AddModelError("", "");
                                    return View(model);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing statement records the database message under "Sql", so
                                // the form later comes back invalid instead of saving.
                                ModelState.AddModelError("Sql", ex.Message);
                            }
                        }


                        break;
                    default:
                        break;
                }

                var entity = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(model.TargetGroupCode);
                model.TargetGroup = entity;
            }


            // Drops any model-state entry stored under the empty key before validity is checked.
            ModelState.Remove("");
            // A zero weight after binding falls back to the Weight2 field, parsed the same way as
            // in the copy branch.
            if (model.Weight == 0)
            {
                if (collection["Weight2"].Contains('.'))
                {
                    model.Weight = double.Parse(collection["Weight2"], new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "." });
                }
                else
                {
                    model.Weight = Convert.ToDouble(collection["Weight2"]);
                }
            }

            var tpd = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(model.TargetGroupCode);
            using (PerformanceBusiness _bus = new PerformanceBusiness())
            {
                // The last argument is false here and true in Edit, which tells the business check
                // whether the detail is new or already stored. A failure adds a translated message
                // that includes the group's weight.
                if (!_bus.CheckForTargetGroupDetailsWeight(model.TargetGroupCode, model.Weight, false))
                {
                    ModelState.AddModelError("Weight", NLanguageResource.Translate(LangPerformance.EvaluationCriterion) + tpd.Weight + NLanguageResource.Translate(LangPerformance.TotalPercentageHigher));
                }
            }


            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                this.AddSuccessNotification();
                // On success the client gets a script instead of a view, and the script receives
                // the group code so the page can refresh that group.
                return this.JavaScript("TemplateTargetGroupDetailsTransactionCompleted(" + model.TargetGroupCode + ");");
            }
            else
            {
                // The dropdown is rebuilt from the stored group's TargetGroupCode, and Weight is
                // reset to 0 before the form is re-shown.
                ViewBag.targetList = getTargetList(Convert.ToInt32(tpd.TargetGroupCode));
                model.Weight = 0;
                return View(model);
            }

        }

        /// <summary>
        /// Loads the stored detail and rebuilds its lookup object from ObjectValue. Education and
        /// exam keys are used as strings, and certificate, competence and language keys are
        /// converted to int.
        /// </summary>
        public ActionResult Edit(int id, int templateCode)
        {
            var model = BaseDAO.Get<PerformanceTemplateTargetGroupDetailEntity>(id);
            switch (model.ObjectType)
            {
                case TargetGroupObjectTypeEnum.Education:
                    model.TargetGroupEducation = BaseDAO.Get<EducationDefinitionEntity>(model.ObjectValue);
                    break;
                case TargetGroupObjectTypeEnum.Certificate:
                    model.TargetGroupCertificate = BaseDAO.Get<CertificateEntity>(Convert.ToInt32(model.ObjectValue));
                    break;
                case TargetGroupObjectTypeEnum.Exam:
                    model.TargetGroupExam = BaseDAO.Get<ExamDefinitionEntity>(model.ObjectValue);
                    break;
                case TargetGroupObjectTypeEnum.Competence:
                    model.TargetGroupQuality = BaseDAO.Get<QualityEntity>(Convert.ToInt32(model.ObjectValue));
                    break;
                case TargetGroupObjectTypeEnum.Language:
                    model.TargetGroupLanguage = BaseDAO.Get<LanguageEntity>(Convert.ToInt32(model.ObjectValue));
                    break;
                default:
                    break;
            }
            var result = BaseDAO.GetByExpression<PerformanceTargetGroupDetailEntity>(p => p.TargetGroupCode == id);
            ViewBag.targetList = getTargetList(templateCode);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(int id, PerformanceTemplateTargetGroupDetailEntity model)
        {
            // As in Add, picking a predefined detail overwrites the posted criterion fields with
            // that detail's values. Weight stays as posted.
            if (model.TargetGroupDetail != null && model.TargetGroupDetail != 0)
            {
                ModelState.Remove("PrerequisitCriteriaDisplay");
                PerformanceTargetGroupDetailEntity targetGroupDetailEntity = BaseDAO.Get<PerformanceTargetGroupDetailEntity>(model.TargetGroupDetail);
                model.Explanation = targetGroupDetailEntity.Explanation;
                model.ObjectType = targetGroupDetailEntity.ObjectType;
                model.ObjectValue = targetGroupDetailEntity.ObjectValue;
                model.TargetValue = targetGroupDetailEntity.TargetValue;
                model.Condition = targetGroupDetailEntity.Condition;
                model.InternalObjectType = targetGroupDetailEntity.InternalObjectType;
                model.Sql = targetGroupDetailEntity.Sql;
                model.DisplayOption = targetGroupDetailEntity.DisplayOption;

            }
            ModelState.Remove("");
            var tpd = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(model.TargetGroupCode);
            ViewBag.targetList = getTargetList(Convert.ToInt32(model.TargetGroupCode));


            if (ModelState.IsValid)
            {
                // The update is flushed before the weight check, and Commit is reached only when
                // the check passes. A failing check returns the form with the error and skips
                // Commit.
                using (NPersister _persister = new NPersister())
                {
                    BaseDAO.Update(model);
                    _persister.Flush();


                    using (PerformanceBusiness _bus = new PerformanceBusiness())
                    {
                        if (!_bus.CheckForTargetGroupDetailsWeight(model.TargetGroupCode, model.Weight, true))
                        {
                            ModelState.AddModelError("Weight", NLanguageResource.Translate(LangPerformance.EvaluationCriterion) + tpd.Weight + NLanguageResource.Translate(LangPerformance.TotalPercentageHigher));
                            return View(model);
                        }
                    }

                    _persister.Commit();
                    this.AddSuccessNotification();
                    return this.JavaScript("TemplateTargetGroupDetailsTransactionCompleted(" + model.TargetGroupCode + ");");
                }

            }
            else
            {
                return View(model);
            }


        }

        /// <summary>
        /// Gets the delete view.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public ActionResult Delete(int id)
        {
            PerformanceTemplateTargetGroupDetailEntity performanceTargetGroupDetailEntity = new PerformanceTemplateTargetGroupDetailEntity();
            performanceTargetGroupDetailEntity.TargetGroupDetailId = id;
            return View(performanceTargetGroupDetailEntity);
        }

        /// <summary>
        /// Deletes the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="collection">The collection.</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The entity is loaded before deleting it, so its TargetGroupCode is still available
            // for the completion script.
            PerformanceTemplateTargetGroupDetailEntity performanceTargetGroupDetailEntity = BaseDAO.Get<PerformanceTemplateTargetGroupDetailEntity>(id);

            BaseDAO.Delete(performanceTargetGroupDetailEntity);
            this.AddSuccessNotification();
            return this.JavaScript("TemplateTargetGroupDetailsTransactionCompleted(" + performanceTargetGroupDetailEntity.TargetGroupCode + ");"); ;
        }

        /// <summary>
        /// Lists the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public ActionResult List(string id, int templateCode)
        {
            // The grid name is suffixed with the group id, so each group's grid has its own name.
            // It matches the name _GetTemplateTargetGroupDetails gives its grid data.
            ViewBag.GridName = "TemplateTargetGroupDetails" + id;
            ViewBag.TemplateCode = templateCode;
            ViewBag.TargetGroupID = id;
            return View();
        }

        /// <summary>
        /// Adds the weights of every other detail in the same group to the entity's own weight. It
        /// returns true when the total exceeds the weight of the template group matching both the
        /// group code and templateCode. For example, others at 30 and 20 plus this one at 40 give
        /// 90, so a group weight of 80 returns true.
        /// </summary>
        private bool ValidateTargetGroupWeightValue(PerformanceTemplateTargetGroupDetailEntity entity, int templateCode)
        {
            double totalWeight = 0.0;
            IList<PerformanceTemplateTargetGroupDetailEntity> performanceTargetGroupDetailEntity = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailEntity>(i => i.TargetGroupCode == entity.TargetGroupCode);
            foreach (PerformanceTemplateTargetGroupDetailEntity item in performanceTargetGroupDetailEntity)
            {
                // The entity's own stored row is skipped so that its old weight is not counted
                // next to the new one.
                if (entity.TargetGroupDetailId != item.TargetGroupDetailId)
                {
                    totalWeight += item.Weight;
                }
            }
            totalWeight += entity.Weight;
            var targetGroup = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEntity>(i => i.TargetGroupCode == entity.TargetGroupCode && i.TemplateId == templateCode).First();
            // A group with no weight assigned counts as 0, so any positive total exceeds it.
            var targetGroupWeight = (targetGroup != null && targetGroup.Weight.Assigned()) ? targetGroup.Weight : 0.0;
            if (totalWeight > targetGroupWeight)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Returns true whenever the group's detail weights do not add up exactly to the group's
        /// weight, whether the sum is below or above it. A sum of 70 against 100 gives true, and
        /// 100 against 100 gives false.
        /// </summary>
        [HttpPost]
        public JsonResult SumOfWeightOverThanTargetGroup(int? TargetGroupCode)
        {
            bool result = true;
            double SumWeight = 0.0;
            IList<PerformanceTemplateTargetGroupDetailEntity> targetGroupDetails = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailEntity>(i => i.TargetGroupCode == TargetGroupCode);
            foreach (PerformanceTemplateTargetGroupDetailEntity targetGroupDetail in targetGroupDetails)
            {
                SumWeight += targetGroupDetail.Weight;
            }
            var targetGroup = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(TargetGroupCode);
            // A group with no weight assigned is compared as 0, so it returns false only when the
            // details sum to 0.
            var targetGroupWeight = (targetGroup != null && targetGroup.Weight.Assigned()) ? targetGroup.Weight : 0.0;
            if (SumWeight != targetGroupWeight)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return Json(result);
        }

        /// <summary>
        /// Serves one page of details for the grid, using the grid's own filters and paging.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetTemplateTargetGroupDetails(string id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // With no sort requested by the grid, rows come back in ascending
                // TargetGroupDetailId order, so the paging order stays stable.
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "TargetGroupDetailId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            if (id.Assigned())
            {
                // An assigned id limits the rows to that group. Without it, only the grid's own
                // filters apply.
                command.FilterDescriptors.Add(new FilterDescriptor("TargetGroupCode", FilterOperator.IsEqualTo, id));
            }
            PageOf<PerformanceTemplateTargetGroupDetailEntity> result = CommonDAO.GetEntitiesByFilterAlias<PerformanceTemplateTargetGroupDetailEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<PerformanceTemplateTargetGroupDetailEntity>("TemplateTargetGroupDetails" + id, result));
        }


        #endregion
    }
}
