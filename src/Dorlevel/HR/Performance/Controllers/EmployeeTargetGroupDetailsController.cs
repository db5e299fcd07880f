/*
 * Manages the detail rows of a performance target group: listing them in a grid, adding, editing
 * and deleting them, and keeping per-scale explanations and weights consistent with each change.
 * Each detail points at an education, certificate, exam, competence or language item through
 * ObjectType plus a string ObjectValue, which the list and edit actions turn back into the typed
 * object. The scale values come from the main period, reached from the group through its interim
 * employee and interim period. After each save or delete the weights are recomputed in one of two
 * ways chosen by SettingsHelper.Instance.WeightValueByTarget. Responses either redirect to the B2E
 * performance form or run script that refreshes the detail grid and the parent groups grid.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Telerik.Web.Mvc;
using System.Linq.Expressions;
using System.Resources;
using Dorlevel.Framework.Common.NLog;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.Performance.Controllers
{
    public class EmployeeTargetGroupDetailsController : NHrController
    {
        #region List
        public ActionResult ListEmployeeTargetGroupDetails(int employeeTargetGroupCode)
        {
            // The grid name carries the group code, and the POST actions build the same name when
            // they call TransactionCompleted, so the two must stay in step for the grid to
            // refresh.
            ViewBag.GridName = "EmployeeTargetGroupDetailsTransaction" + employeeTargetGroupCode;
            ViewBag.EmployeeTargetGroupCode = employeeTargetGroupCode;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeTargetGroupDetailsTransactions(int employeeTargetGroupCode, GridCommand command)
        {
            // The group filter is added on the server to whatever the client sent, so this grid
            // only returns details of the requested group.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeTargetGroupCode", FilterOperator.IsEqualTo, employeeTargetGroupCode));

            // The client's sort is used when it sent one; otherwise rows come back by SequenceNo
            // ascending.
            IList<SortDescriptor> sorts = null;
            if (command.SortDescriptors.Count > 0)
            {
                sorts = command.SortDescriptors;
            }
            else
            {
                sorts = new List<SortDescriptor>()
                    {
                        new SortDescriptor()
                        {
                            Member = "SequenceNo",
                            SortDirection = ListSortDirection.Ascending,
                        }
                    };
            }

            var result = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeTargetGroupDetailEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);
            // ObjectValue is stored as a string; Education and Exam look it up by that string as
            // is, while Certificate, Competence and Language parse it to an int first, so a
            // non-numeric value there makes Convert.ToInt32 throw.
            foreach (PerformanceEmployeeTargetGroupDetailEntity _entity in result.PageOfResults)
            {
                switch (_entity.ObjectType)
                {
                    case TargetGroupObjectTypeEnum.Education:
                        _entity.TargetGroupEducation = BaseDAO.Get<EducationDefinitionEntity>(_entity.ObjectValue);
                        break;
                    case TargetGroupObjectTypeEnum.Certificate:
                        _entity.TargetGroupCertificate = BaseDAO.Get<CertificateEntity>(Convert.ToInt32(_entity.ObjectValue));
                        break;
                    case TargetGroupObjectTypeEnum.Exam:
                        _entity.TargetGroupExam = BaseDAO.Get<ExamDefinitionEntity>(_entity.ObjectValue);
                        break;
                    case TargetGroupObjectTypeEnum.Competence:
                        _entity.TargetGroupQuality = BaseDAO.Get<QualityEntity>(Convert.ToInt32(_entity.ObjectValue));
                        break;
                    case TargetGroupObjectTypeEnum.Language:
                        _entity.TargetGroupLanguage = BaseDAO.Get<LanguageEntity>(Convert.ToInt32(_entity.ObjectValue));
                        break;
                }
                
            }
            return GridViewModel(new NGridData<PerformanceEmployeeTargetGroupDetailEntity>("EmployeeTargetGroupDetailsTransaction" + employeeTargetGroupCode, result));
        }
        #endregion

        #region Add, Edit, Delete
        public ActionResult Add(int employeeTargetGroupId, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, bool? fromB2E = false)
        {
            // The model state is cleared so that the bound route values do not show up as
            // validation errors on the empty form.
            ModelState.Clear();
            ViewBag.mode = mode;
            ViewBag.formEdit = formEdit;
            ViewBag.fromB2E = fromB2E;

            // The form starts with one blank explanation row for each scale value of the group's
            // main period.
            ViewBag.ListScaleItems = GetScaleItems(employeeTargetGroupId,false);

            // A new detail is tied to its group and shown to all by default.
            return View(new PerformanceEmployeeTargetGroupDetailEntity()
            {
                EmployeeTargetGroupCode = employeeTargetGroupId,
                DisplayOption = TargetDetailsDisplayOptionEnum.ToAll
            });
        }

        /// <summary>
        /// Returns one row per scale value of the main period, in the order the main-period scales
        /// are returned. When foredit is true, each scale value is matched against the rows already
        /// saved for this detail (same ScaleValue and detail id). A match is returned with the main
        /// period's explanation copied into MainExplanation. A scale value with no match gets a new
        /// unsaved row. When foredit is false, every row is new and carries only the value and the
        /// main explanation.
        /// </summary>
        private List<PerformanceEmployeeTargetScaleEntity> GetScaleItems(int employeeTargetGroupId,bool foredit, int? employeeTargetGroupDetId =0)
        {
            List<PerformanceEmployeeTargetScaleEntity> _ret = new List<PerformanceEmployeeTargetScaleEntity>();

            var main = GetMainPeriodFromTargetGroup(employeeTargetGroupId);

            var list = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(x => x.MainPeriodId == main.MainPeriodId);
            if (list != null)
            {
                if(foredit)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var result = BaseDAO.GetByExpression<PerformanceEmployeeTargetScaleEntity>(_x => _x.ScaleValue == list[i].ScaleValue && _x.EmployeeTargetGroupDetId == Convert.ToInt32(employeeTargetGroupDetId));
                        if (result.Count > 0)
                        {
                            result[0].MainExplanation = list[i].Explanation;
                            _ret.Add(result[0]);
                        }
                        else
                        {
                            PerformanceEmployeeTargetScaleEntity entity = new PerformanceEmployeeTargetScaleEntity()
                            {
                                ScaleValue = list[i].ScaleValue,
                                MainExplanation = list[i].Explanation
                            };
                            _ret.Add(entity);
                        }
                    }
                }
                else if(!foredit)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        PerformanceEmployeeTargetScaleEntity entity = new PerformanceEmployeeTargetScaleEntity()
                        {
                            ScaleValue = list[i].ScaleValue,
                            MainExplanation = list[i].Explanation
                        };
                        _ret.Add(entity);
                    }
                }
            }

            return _ret;
        }

        /// <summary>
        /// Walks group, then its interim employee, then that employee's interim period, then its
        /// main period, each by a separate Get; the scale list depends on this chain.
        /// </summary>
        private static PerformanceMainPeriodEntity GetMainPeriodFromTargetGroup(int employeeTargetGroupId)
        {
            PerformanceEmployeeTargetGroupEntity targetGroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(employeeTargetGroupId);
            PerformanceEmployeeEntity empInterim = BaseDAO.Get<PerformanceEmployeeEntity>(targetGroup.InterimEmployeeCode);

            PerformanceInterimPeriodEntity periodInterim = BaseDAO.Get<PerformanceInterimPeriodEntity>(empInterim.InterimPeriodId);

            PerformanceMainPeriodEntity main = BaseDAO.Get<PerformanceMainPeriodEntity>(periodInterim.MainPeriodId);

            return main;
        }

        [HttpPost]
        public ActionResult Add(PerformanceEmployeeTargetGroupDetailEntity entity, FormCollection collection, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, bool? fromB2E = false)
        {
            //Validation Control
            ValidateTargetGroupWeightValue(entity);

            if (ModelState.IsValid)
            {
                // The chosen lookup object's Code is flattened into the string ObjectValue that
                // the list and Edit actions later parse back.
                switch (entity.ObjectType)
                {
                    case TargetGroupObjectTypeEnum.Education:
                        entity.ObjectValue = entity.TargetGroupEducation.Code;
                        break;
                    case TargetGroupObjectTypeEnum.Certificate:
                        entity.ObjectValue = entity.TargetGroupCertificate.Code.ToString();
                        break;
                    case TargetGroupObjectTypeEnum.Exam:
                        entity.ObjectValue = entity.TargetGroupExam.Code;
                        break;
                    case TargetGroupObjectTypeEnum.Competence:
                        entity.ObjectValue = entity.TargetGroupQuality.Code.ToString();
                        break;
                    case TargetGroupObjectTypeEnum.Language:
                        entity.ObjectValue = entity.TargetGroupLanguage.Code.ToString();
                        break;
                }

                entity.Comment = "";
                // The scale rows saved below take the detail's EmployeeTargetGroupDetId as it
                // stands after this Save.
                BaseDAO.Save(entity);

                var main = GetMainPeriodFromTargetGroup(entity.EmployeeTargetGroupCode);

                IList<PerformanceMainPeriodScaleEntity> list = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(i => i.MainPeriodId == main.MainPeriodId);
                foreach (PerformanceMainPeriodScaleEntity _scale in list)
                {
                    // Each scale's explanation is read from a form field named by its scale value,
                    // so a scale value of 3 reads the field "3"; a missing field gives null.
                    var _d = collection[_scale.ScaleValue.ToString()];

                    var _entity = new PerformanceEmployeeTargetScaleEntity()
                    {
                        Explanation = _d,
                        ScaleValue = _scale.ScaleValue,
                        EmployeeTargetGroupDetId = entity.EmployeeTargetGroupDetId,
                    };
                    BaseDAO.Save(_entity);
                }

                // With the setting on, the group weight becomes the sum of its details; with it
                // off, the group weight is split across the details and overwrites their entered
                // weights.
                if (SettingsHelper.Instance.WeightValueByTarget)
                {
                    UpdateTargetGroupWeigt(entity);
                }
                else
                {
                    UpdateTargetWeightValue(entity);
                }

                PerformanceEmployeeTargetGroupEntity targetGroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(entity.EmployeeTargetGroupCode);
                AddSuccessNotification();
                if (fromB2E != null && (bool)fromB2E == true)
                {
                    // B2E callers go back to the performance form of the group's interim employee,
                    // keeping mode and formEdit.
                    return Redirect(Url.Action("PerformanceForm", "../B2E/PerformanceForm", new { interimEmployeeCode = targetGroup.InterimEmployeeCode, mode, formEdit }));
                }
                else
                {
                    // Other callers get script that refreshes both the detail grid of this group
                    // and the groups grid of the interim employee.
                    return JavaScript(string.Format("TransactionCompleted('{0}'); TransactionCompleted('{1}');  ", "EmployeeTargetGroupDetailsTransaction" + entity.EmployeeTargetGroupCode, "EmployeeTargetGroupsTransaction" + targetGroup.InterimEmployeeCode));
                }
            }

            // On a validation failure the scale rows are rebuilt as new rows, so explanations
            // typed into the form are not restored from this list.
            ViewBag.ListScaleItems = GetScaleItems(entity.EmployeeTargetGroupCode,false);

            return View(entity);
        }

        /// <summary>
        /// Spreads the group weight evenly over its details in whole numbers. Example: a weight of
        /// 100 over 3 details gives 33 each with remainder 1, so the first detail in list order
        /// gets 34 and the others 33. The group weight is truncated by Convert.ToInt32, so 100.6 is
        /// treated as 101 and 100.4 as 100. If the group has no details nothing changes.
        /// </summary>
        private void UpdateTargetWeightValue(PerformanceEmployeeTargetGroupDetailEntity entity)
        {
            PerformanceEmployeeTargetGroupEntity pgroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(entity.EmployeeTargetGroupCode);
            var _list = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(i => i.EmployeeTargetGroupCode == entity.EmployeeTargetGroupCode);
            if (_list.Count == 0)
            {
                return;
            }
            int targetWeight = Convert.ToInt32(pgroup.Weight) / _list.Count;
            int remainder = Convert.ToInt32(pgroup.Weight) % _list.Count;
            foreach (var item in _list)
            {
                // The post-decrement hands one extra point to each of the first remainder details,
                // so the parts add up exactly to the whole-number group weight.
                item.Weight = targetWeight + (remainder-- > 0 ? 1 : 0);
                BaseDAO.Update(item);
            }
        }

        public ActionResult Delete(int employeeTargetGroupDetId, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, bool? fromB2E = false)
        {
            ViewBag.fromB2E = fromB2E;
            ViewBag.mode = mode;
            ViewBag.formEdit = formEdit;
            return View(new PerformanceEmployeeTargetGroupDetailEntity()
            {
                EmployeeTargetGroupDetId = employeeTargetGroupDetId
            });
        }

        [HttpPost]
        public ActionResult Delete(int employeeTargetGroupDetId, FormCollection collection, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, bool? fromB2E = false)
        {
            // The detail and its group are loaded before the delete, because the group's
            // InterimEmployeeCode and the group code are still needed for the weight update and
            // the response.
            var _entity = BaseDAO.Get<PerformanceEmployeeTargetGroupDetailEntity>(employeeTargetGroupDetId);
            PerformanceEmployeeTargetGroupEntity targetGroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(_entity.EmployeeTargetGroupCode);

            int groupCode = _entity.EmployeeTargetGroupCode;
            BaseDAO.Delete(_entity);

            // The deleted entity only supplies its group code here, so the weights are recomputed
            // over the remaining details. With none left, the group weight becomes 0 under the
            // setting, and stays unchanged otherwise.
            if (SettingsHelper.Instance.WeightValueByTarget)
            {
                UpdateTargetGroupWeigt(_entity);
            }
            else
            {
                UpdateTargetWeightValue(_entity);
            }
            AddSuccessNotification();

            if (fromB2E != null && (bool)fromB2E == true)
            {
                return Redirect(Url.Action("PerformanceForm", "../B2E/PerformanceForm", new { interimEmployeeCode = targetGroup.InterimEmployeeCode, mode, formEdit }));
            }
            else
            {
                return JavaScript(string.Format("TransactionCompleted('{0}'); TransactionCompleted('{1}');  ", "EmployeeTargetGroupDetailsTransaction" + groupCode, "EmployeeTargetGroupsTransaction" + targetGroup.InterimEmployeeCode));
            }
        }

        public ActionResult Edit(int employeeTargetGroupDetId, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, bool? fromB2E = false)
        {
            var entity = BaseDAO.Get<PerformanceEmployeeTargetGroupDetailEntity>(employeeTargetGroupDetId);

           // Scale rows are built in edit mode, so the saved explanations for this detail are
           // shown.
           ViewBag.ListScaleItems = GetScaleItems(entity.EmployeeTargetGroupCode, true, employeeTargetGroupDetId);

            ViewBag.fromB2E = fromB2E;
            ViewBag.mode = mode;
            ViewBag.formEdit = formEdit;

            var targeGroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(entity.EmployeeTargetGroupCode);
            // Shown as text; a missing group or weight gives "0", otherwise Math.Round rounds to
            // the nearest whole number with midpoints going to even, so 33.6 gives "34" and 32.5
            // gives "32".
            string targetGroupWeight = (targeGroup == null || targeGroup.Weight == null) ? "0" : Math.Round((double)targeGroup.Weight).ToString();
            ViewBag.TargetGroupWeight = targetGroupWeight;

            // Resolves ObjectValue back into the typed object so the form can show the current
            // selection; see the list action for the string and int keys.
            switch (entity.ObjectType)
            {
                case TargetGroupObjectTypeEnum.Education:
                    entity.TargetGroupEducation = BaseDAO.Get<EducationDefinitionEntity>(entity.ObjectValue);
                    break;
                case TargetGroupObjectTypeEnum.Certificate:
                    entity.TargetGroupCertificate = BaseDAO.Get<CertificateEntity>(Convert.ToInt32(entity.ObjectValue));
                    break;
                case TargetGroupObjectTypeEnum.Exam:
                    entity.TargetGroupExam = BaseDAO.Get<ExamDefinitionEntity>(entity.ObjectValue);
                    break;
                case TargetGroupObjectTypeEnum.Competence:
                    entity.TargetGroupQuality = BaseDAO.Get<QualityEntity>(Convert.ToInt32(entity.ObjectValue));
                    break;
                case TargetGroupObjectTypeEnum.Language:
                    entity.TargetGroupLanguage = BaseDAO.Get<LanguageEntity>(Convert.ToInt32(entity.ObjectValue));
                    break;
            }

            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(PerformanceEmployeeTargetGroupDetailEntity entity, FormCollection collection, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, bool? fromB2E = false)
        {
            // The Edit form posts no scale rows back, so a failed validation rebuilds them from
            // the database further down.
            ValidateTargetGroupWeightValue(entity);

            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                // Unlike Add and Delete, only the setting-on path recomputes here; with it off the
                // details keep the weights just saved.
                if (SettingsHelper.Instance.WeightValueByTarget)
                {
                    UpdateTargetGroupWeigt(entity);
                }

                PerformanceEmployeeTargetGroupEntity targeGroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(entity.EmployeeTargetGroupCode);

                var main = GetMainPeriodFromTargetGroup(entity.EmployeeTargetGroupCode);

                IList<PerformanceMainPeriodScaleEntity> list = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(i => i.MainPeriodId == main.MainPeriodId);
                foreach (PerformanceMainPeriodScaleEntity _scale in list)
                {
                    var _d = collection[_scale.ScaleValue.ToString()];
                    // An existing scale row for this detail and value gets its explanation
                    // updated; a scale value added to the main period after the detail was created
                    // gets a new row instead.
                    var _list = BaseDAO.GetByExpression<PerformanceEmployeeTargetScaleEntity>(_x => _x.ScaleValue == _scale.ScaleValue && _x.EmployeeTargetGroupDetId == Convert.ToInt32(entity.EmployeeTargetGroupDetId));

                    if (_list.Count > 0)
                    {
                        _list[0].Explanation = _d;

                        BaseDAO.Update(_list[0]);
                    }
                    else
                    {
                        var _entity = new PerformanceEmployeeTargetScaleEntity()
                        {
                            Explanation = _d,
                            ScaleValue = _scale.ScaleValue,
                            EmployeeTargetGroupDetId = entity.EmployeeTargetGroupDetId,
                        };
                        BaseDAO.Save(_entity);
                    }
                    
                }
                                

                AddSuccessNotification();

                if (fromB2E != null && (bool)fromB2E == true)
                {
                    return Redirect(Url.Action("PerformanceForm", "../B2E/PerformanceForm", new { interimEmployeeCode = targeGroup.InterimEmployeeCode, mode, formEdit }));
                }
                else
                {
                    return JavaScript(string.Format("TransactionCompleted('{0}'); TransactionCompleted('{1}');  ", "EmployeeTargetGroupDetailsTransaction" + entity.EmployeeTargetGroupCode, "EmployeeTargetGroupsTransaction" + targeGroup.InterimEmployeeCode));
                }
            }

            ViewBag.ListScaleItems = GetScaleItems(entity.EmployeeTargetGroupCode, true, entity.EmployeeTargetGroupDetId);

            return View(entity);
        }

        /// <summary>
        /// Sets the group weight to the sum of its details' weights, for example 30 + 45 + 25 gives
        /// 100. It reads the details as saved, so it must run after the detail's own save, update
        /// or delete.
        /// </summary>
        private void UpdateTargetGroupWeigt(PerformanceEmployeeTargetGroupDetailEntity entity)
        {
            double totalWeight= 0D;
            IList<PerformanceEmployeeTargetGroupDetailEntity> targetList = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(i => i.EmployeeTargetGroupCode == entity.EmployeeTargetGroupCode);
            foreach (var targetgroupDetail in targetList)
            {
                totalWeight += targetgroupDetail.Weight; 
            }
            PerformanceEmployeeTargetGroupEntity pgroup = BaseDAO.Get<PerformanceEmployeeTargetGroupEntity>(entity.EmployeeTargetGroupCode);
            pgroup.Weight = totalWeight;
            BaseDAO.Update(pgroup);
        }

        /// <summary>
        /// Adds a Weight error when the group's details would total more than 100. The incoming
        /// detail's weight replaces any stored weight with the same id, so on edit its old value is
        /// not counted twice. Example: the others hold 40 and 50, and an entered 20 gives 110,
        /// which fails. A total of exactly 100 passes.
        /// </summary>
        private void ValidateTargetGroupWeightValue(PerformanceEmployeeTargetGroupDetailEntity entity)
        {
            double totalWeight = 0D;
            IList<PerformanceEmployeeTargetGroupDetailEntity> targetList = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(i => i.EmployeeTargetGroupCode == entity.EmployeeTargetGroupCode);
            foreach (var targetgroupDetail in targetList)
            {
                if (entity.EmployeeTargetGroupDetId != targetgroupDetail.EmployeeTargetGroupDetId)//edit de bu target grubu kontrol edilir
                {
                    totalWeight += targetgroupDetail.Weight;
                }
            }
            totalWeight += entity.Weight;
            if (totalWeight > 100)
            {
                ModelState.AddModelError("Weight", NLanguageResource.Translate(LangPerformance.TargetGroupTargetWeight100));
            }
        }
        #endregion
    }
}
