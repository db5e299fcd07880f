/*
 * Renders performance evaluation forms for one interim-period employee and stores what an
 * evaluator enters on them. createPerformanceModel collects the employee record, the chosen
 * evaluator, the target groups with their detail targets, and the existing evaluations into a
 * PerformanceEvalutionModel, and sets ViewBag flags along the way. SetEvaluations then adds every
 * evaluator's evaluations for the display views. Save parses the delimiter-joined strings posted
 * by the form and updates or inserts group, detail and general evaluations. When the evaluator
 * confirms, Save computes that evaluator's weighted score and then totals all evaluators into the
 * employee record. The target actions change the employee's TargetInputConfirmation and fill mail
 * template bodies.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Query;
using Dorlevel.Framework.Core.Utils;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.B2E.Models;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.Lib.Authorization.Entity;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.B2E.Controllers
{  
    /// <summary>
    /// Actions that return void produce an empty response in MVC, so Save and the target
    /// confirmation actions report nothing back to the caller beyond success or an exception.
    /// </summary>
    public class PerformanceFormController : NHrController
    {

        /// <summary>
        /// Same flow as PerformanceFormDisplay plus the comeFromEmployee flag for the view.
        /// createPerformanceModel must run first, because SetEvaluations reads performanceEmployee
        /// and targetGroupList from the model it builds.
        /// </summary>
        public ActionResult OwnPerformanceFormDisplay(int interimPeriodEmployeeId, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, int? evaluatorId = 0, bool? lastConfirm = false, bool? comeFromEmployee = false)
        {
            PerformanceEvalutionModel perfModel = createPerformanceModel(interimPeriodEmployeeId, evaluatorId, mode);
            SetEvaluations(perfModel);
            ViewBag.mode = mode;
            ViewBag.formEdit = formEdit;
            ViewBag.lastConfirm = lastConfirm;
            ViewBag.comeFromEmployee = comeFromEmployee;
            return View(perfModel);
        }

        /// <summary>
        /// For each evaluator row of the employee, builds one PerformanceEvaluatorEvaluationModel
        /// holding that evaluator's general evaluation and, for each entry in targetGroupList, the
        /// group evaluation and the detail evaluations found. evaluationsOfAnEvaluator is filled in
        /// the same order as targetGroupList, so index i of both refers to the same group.
        /// </summary>
        private void SetEvaluations(PerformanceEvalutionModel perfModel)
        {
            perfModel.evaluatorsEvaluations = new List<PerformanceEvaluatorEvaluationModel>();
            var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(
            (PerformanceEmployeeEvaluatorEntity i) => i.InterimEmployeeCode == perfModel.performanceEmployee.InterimPeriodEmployeeId,0
            );
            foreach (var evaluator in evaluators)
            {
                var performanceEvaluator = new PerformanceEvaluatorEvaluationModel();
                performanceEvaluator.evaluator = evaluator;

                // The general evaluation is keyed by evaluator and interim-period employee; only
                // the first matching row is used.
                var empEval = BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(
                    (PerformanceEmployeeEvaluationEntity i) => i.EvaluatorCode == evaluator.EvaluatorId && i.InterimPeriodEmployeeId == perfModel.performanceEmployee.InterimPeriodEmployeeId ,0);
                                 
                // With no saved general evaluation, employeeGeneralEvaluation keeps whatever
                // default the model gives it.
                if (empEval.Count > 0)
                {
                    performanceEvaluator.employeeGeneralEvaluation = empEval.First();
                }

                performanceEvaluator.evaluationsOfAnEvaluator = new List<PerformanceTargetGroupEvaluationModel>();
                // Relies on targetGroupList already being filled by createPerformanceModel; on a
                // model where it is empty, no group evaluations are added.
                foreach (var item in perfModel.targetGroupList)
                {
                    var tgeval = new PerformanceTargetGroupEvaluationModel();
                    var tgevalList = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(
                        (PerformanceEmpTargetGroupEvaluation i) => i.EmployeeTargetGroupCode == item.targetGroup.EmployeeTargetGroupId
                        && i.EvaluatorCode == evaluator.EvaluatorId,0
                    );
                    if (tgevalList.Count > 0)
                    {
                        tgeval.employeeTargetGroupEvaluation = tgevalList.First();
                    }
                    var targets = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(
                        (PerformanceEmployeeTargetGroupDetailEntity i) => i.EmployeeTargetGroupCode == item.targetGroup.EmployeeTargetGroupId,0
                    );
                    // Only details that have an evaluation from this evaluator are added, so the
                    // list can be shorter than the target list and does not line up by index. With
                    // two details where only the second is evaluated, the list holds one entry.
                    var targetDetailEval = new List<PerformanceEmpTargetDetailsEvaluationEntity>();
                    foreach (var target in targets)
                    {
                        var uzmanlik = BaseDAO.GetByExpression<PerformanceEmpTargetDetailsEvaluationEntity>(
                            (PerformanceEmpTargetDetailsEvaluationEntity i) => i.EvaluatorCode == evaluator.EvaluatorId
                            && i.EmployeeTargetDetailCode == target.EmployeeTargetGroupDetId,0
                        );
                        if (uzmanlik.Count > 0)
                        {
                            targetDetailEval.Add(uzmanlik.First());
                        }
                    }
                    tgeval.employeetargetDetailEvaluationList = targetDetailEval;
                    performanceEvaluator.evaluationsOfAnEvaluator.Add(tgeval);
                }

                perfModel.evaluatorsEvaluations.Add(performanceEvaluator);
            }
        }

        /// <summary>
        /// Read-only form that also shows every evaluator's evaluations, gathered by
        /// SetEvaluations.
        /// </summary>
        public ActionResult PerformanceFormDisplay(int interimPeriodEmployeeId, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, int? evaluatorId = 0, bool? lastConfirm = false)
        {
            PerformanceEvalutionModel perfModel = createPerformanceModel(interimPeriodEmployeeId, evaluatorId, mode);
            
            SetEvaluations(perfModel);

            
            ViewBag.mode = mode;
            ViewBag.formEdit = formEdit;
            ViewBag.lastConfirm = lastConfirm;

            return View(perfModel);   
        }

        /// <summary>
        /// Editable form. SetEvaluations is not called here, so evaluatorsEvaluations is left at
        /// the model's default and only the chosen evaluator's data is loaded.
        /// </summary>
        public ActionResult PerformanceForm(int interimPeriodEmployeeId, PerformanceEvaluationFormEnum? mode, bool? formEdit = false, int? evaluatorId = 0, bool? lastConfirm = false)
        {
            
            PerformanceEvalutionModel perfModel = createPerformanceModel(interimPeriodEmployeeId, evaluatorId, mode);

            ViewBag.mode = mode;
            ViewBag.formEdit = formEdit;
            ViewBag.lastConfirm = lastConfirm;
            return View(perfModel);

        }

        /// <summary>
        /// Looks up the interim period, then its main period. The view receives the main period id
        /// and the main period's Scale value as the scale count. Both Get calls expect the ids to
        /// exist.
        /// </summary>
        public ActionResult ScaleFormDisplay(int interimPeriodId) 
        {
            
            var interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimPeriodId);
            ViewBag.MainPeriodId = interimPeriod.MainPeriodId;
            var mainPeriod = BaseDAO.Get<PerformanceMainPeriodEntity>(interimPeriod.MainPeriodId);
            ViewBag.ScaleCount = mainPeriod.Scale;

            return View();
        }

        /// <summary>
        /// Builds the form model in a fixed order: employee and process flag, period settings,
        /// evaluator choice, general evaluation, scale list, then target groups with details and
        /// evaluations, and last the employee's own general evaluation. The default mode of
        /// Evaluate applies only when the argument is omitted. The public actions pass mode
        /// through, so it can arrive as null, and null matches neither Edit nor LastConfirmation.
        /// </summary>
        private PerformanceEvalutionModel createPerformanceModel(int interimPeriodEmployeeId, int? evaluatorId = 0, PerformanceEvaluationFormEnum? mode = PerformanceEvaluationFormEnum.Evaluate)
        {
            var perfModel = new PerformanceEvalutionModel();
            var interimPeriodEmployeeIdForEvaluator = interimPeriodEmployeeId;
            perfModel.targetGroupList = new List<PerformanceTargetGroupModel>();

          
            // interimPeriodEmployeeId is the key of PerformanceEmployeeEntity. The same value is
            // compared below against InterimEmployeeCode on evaluators and target groups, and
            // against InterimPeriodEmployeeId on evaluations.
            perfModel.performanceEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeIdForEvaluator);
            // The employee counts as in the evaluation process when an Evaluation process of the
            // same interim period has BeginDate <= today <= EndDate, bounds included. An EndDate
            // equal to today still counts.
            var processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => 
            i.BeginDate <= DateTime.Today && 
            i.EndDate >= DateTime.Today
            && i.ProcessId == ProcessEnum.Evaluation && i.InterimPeriodId == perfModel.performanceEmployee.InterimPeriodId
            );

            if (processList.Count > 0)
            {
                perfModel.performanceEmployee.isInEvaluationProcess = true;
            }
            else
            {
                perfModel.performanceEmployee.isInEvaluationProcess = false;
            }
           

            // The interim period supplies the view's description, and its main period decides
            // grading type, scale type and scale values for the rest of the method.
            var interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(perfModel.performanceEmployee.InterimPeriodId);
            ViewBag.InterimPeriodDescription = interimPeriod.InterimPeriodName;
            var main = BaseDAO.Get<PerformanceMainPeriodEntity>(interimPeriod.MainPeriodId);
            var evaluator = new PerformanceEmployeeEvaluatorEntity();
            var myScoreVals = new List<SelectListItem>();
            perfModel.scaleList = new SelectList(myScoreVals, "Value", "Text");
            perfModel.evaluationEnum = EvaluationEnum.Employee;
            // GeneralScoring is true only for Grading periods. Any other grading type sets it to
            // false.
            if (main.GradingType == GradingEvaluationEnum.Grading)
            {
                ViewBag.GeneralScoring = true;
            }
            else
            {
                ViewBag.GeneralScoring = false;
            }

            // Without an explicit evaluatorId (0 or null), the method prefers the evaluator row
            // whose EvaluatorEmployeeCode is the logged-in user's EmployeeId for this employee.
            // Failing that, it takes the first evaluator row of the employee. ElementAt(0) throws
            // ArgumentOutOfRangeException when the employee has no evaluator rows at all.
            if (evaluatorId == 0 || evaluatorId == null)
            {
                var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i =>
                    i.EvaluatorEmployeeCode == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId &&
                    i.InterimEmployeeCode == interimPeriodEmployeeId,0);
                if (evaluators.Count > 0)
                {
                    evaluator = evaluators.ElementAt(0);
                }
                else
                {
                    var evaluators2 = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeIdForEvaluator,0);
                    evaluator = evaluators2.ElementAt(0);
                }
            }
            else
            {
                evaluator = BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);
            }
            // From here on, every evaluation lookup in this method is keyed by this evaluator's
            // EvaluatorId.
            ViewBag.EvaluatorId = evaluator.EvaluatorId;

            // employeeEva is the chosen evaluator's general evaluation, or a new empty entity, so
            // the view never receives null for it.
            var empEval = BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(i => i.InterimPeriodEmployeeId == interimPeriodEmployeeId && i.EvaluatorCode == evaluator.EvaluatorId,0);
            if (empEval.Count > 0)
            {
                perfModel.employeeEva = empEval.ElementAt(0);
            }
            else
            {
                perfModel.employeeEva = new PerformanceEmployeeEvaluationEntity();
            }

            // Holds the employee's own evaluator row (an evaluator whose EvaluatorEmployeeCode is
            // the evaluated employee). It is set only inside the target group loop, so it stays
            // null when the employee has no target groups.
            PerformanceEmployeeEvaluatorEntity himSelfAsEvaluator = null;
            // A Score scale gives the view a numeric maximum taken from main.Scale. Any other
            // scale type builds select items from the main period's scale rows instead.
            if (main.ScaleType == ScaleTypeEnum.Score)
            {
                ViewBag.ScoreScale = true;
                ViewBag.MaxScore = main.Scale;
            }

            else
            {
                ViewBag.ScoreScale = false;
                var scales = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(i => i.MainPeriodId == main.MainPeriodId,0);
                if (scales != null)
                {
                    perfModel.scaleValuesList = scales;

                    // Each scale row becomes one item with ScaleValue as Value and Explanation as
                    // Text. The item is Selected when it equals the employee's stored Scale. With
                    // rows for values 1 and 2 and an employee Scale of 2, two items are produced
                    // and the second is selected.
                    for (int i = 0; i < scales.Count(); i++)
                    {
                        myScoreVals.Add(new SelectListItem()
                        {
                            Value = scales.ElementAt(i).ScaleValue.ToString(),
                            Text = scales.ElementAt(i).Explanation.ToString(),
                            Selected = perfModel.performanceEmployee.Scale == scales.ElementAt(i).ScaleValue,
                        });
                    }
                }
            }

            perfModel.targetEvaluationList = new List<PerformanceTargetGroupEvaluationModel>();
            var tg = new PerformanceTargetGroupEvaluationModel();
            // One PerformanceTargetGroupModel and one PerformanceTargetGroupEvaluationModel are
            // built per target group of the employee.
            var tgGroupList = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == perfModel.performanceEmployee.InterimPeriodEmployeeId,0);

            foreach (var group in tgGroupList)
            {
                var item = new PerformanceTargetGroupModel();
                item.targetGroup = group;
                var tgeval = new PerformanceTargetGroupEvaluationModel();
                // Starts with an empty group evaluation and replaces it with the chosen
                // evaluator's saved one when it exists, so the view always has an object to bind.
                tgeval.targetGroupEvaluation = new PerformanceEmpTargetGroupEvaluation();
                var tgevalList = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(i => i.EmployeeTargetGroupCode == group.EmployeeTargetGroupId
                    && i.EvaluatorCode == evaluator.EvaluatorId);
                if (tgevalList.Count > 0)
                {
                    tgeval.targetGroupEvaluation = tgevalList.ElementAt(0);
                }
               
                tgeval.targetDetailEvaluationList = new List<PerformanceEmpTargetDetailsEvaluationEntity>();
                tgeval.employeetargetDetailEvaluationList = new List<PerformanceEmpTargetDetailsEvaluationEntity>();

                // Detail targets of the group are read sorted by SequenceNo ascending. Page 1 with
                // a page size of 999999 returns every detail in one page.
                var filters = new List<IFilterDescriptor>();
                filters.Add(new FilterDescriptor("EmployeeTargetGroupCode", FilterOperator.IsEqualTo, item.targetGroup.EmployeeTargetGroupId));
                var sorts = new List<SortDescriptor> { new SortDescriptor { Member = "SequenceNo", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
                var targets = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeTargetGroupDetailEntity>(filters, 1, 999999, sorts);
                
                item.targetGroupDetailList = targets.PageOfResults.ToList();

                //Expose sql part
                foreach (var detail in item.targetGroupDetailList)
                {
                    // For SqlText details with non-blank Sql, the stored SQL is executed and the
                    // first column of the first row becomes RealValueDesc. A result with no tables
                    // or rows has no Rows[0] to read.
                    if (detail.ObjectType == TargetGroupObjectTypeEnum.SqlText && !string.IsNullOrWhiteSpace(detail.Sql))
                    {
                        var sql = detail.Sql;
                        var dbOperations = new DbOperations();
                        var dataSet = dbOperations.Execute(sql);

                        var dataValue = dataSet.Tables[0].Rows[0][0].ToString();
                        detail.RealValueDesc = dataValue;
                    }
                }

                // Looks for the evaluated employee among their own evaluators. The query does not
                // depend on the current group, so each iteration finds the same row.
                var empEval2 = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => (i.EvaluatorEmployeeCode == perfModel.performanceEmployee.EmployeeCode
                && i.InterimEmployeeCode == interimPeriodEmployeeId),0);

                PerformanceEmployeeEvaluatorEntity selfEvaluator = null;
                if (empEval2.Count > 0)
                {
                    selfEvaluator = empEval2.ElementAt(0);

                    himSelfAsEvaluator = empEval2.ElementAt(0);
                    // employeeTargetGroupEvaluation carries the self-evaluation for this group. It
                    // is set only when a self-evaluator row exists.
                    tgeval.employeeTargetGroupEvaluation = new PerformanceEmpTargetGroupEvaluation();
                    var tgevalList2 = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(i => (i.EmployeeTargetGroupCode == item.targetGroup.EmployeeTargetGroupId
                        && i.EvaluatorCode == selfEvaluator.EvaluatorId));
                    if (tgevalList2.Count > 0)
                    {
                        tgeval.employeeTargetGroupEvaluation = tgevalList2.ElementAt(0);
                    }
                }

                foreach (var target in item.targetGroupDetailList)
                {
                    // Builds a hint string from the detail's own scale rows, each written as
                    // "value: explanation , ".
                    target.EmployeeTargetScaleExplanation = "";
                    var uzmanlikListScale = BaseDAO.GetByExpression<PerformanceEmployeeTargetScaleEntity>
                        (i => i.EmployeeTargetGroupDetId == target.EmployeeTargetGroupDetId);

                    foreach (var uzmanlikScale in uzmanlikListScale)
                    {
                        target.EmployeeTargetScaleExplanation += uzmanlikScale.ScaleValue + ": " + uzmanlikScale.Explanation + " , ";
                    }
                    // Removes the last two characters of the built string. For rows (1, A) and (2,
                    // B), "1: A , 2: B , " becomes "1: A , 2: B ".
                    if (target.EmployeeTargetScaleExplanation != "")
                    {
                        target.EmployeeTargetScaleExplanation = target.EmployeeTargetScaleExplanation.Substring(0, target.EmployeeTargetScaleExplanation.Length - 2);
                    }

                    // Loads the entity that the detail refers to, chosen by ObjectType. Education
                    // and Exam pass ObjectValue as it is, while the other three convert it to int
                    // first. Any other type leaves all these references unset.
                    switch (target.ObjectType)
                    {
                        case TargetGroupObjectTypeEnum.Education:
                            target.TargetGroupEducation = BaseDAO.Get<EducationDefinitionEntity>(target.ObjectValue);
                            break;
                        case TargetGroupObjectTypeEnum.Certificate:
                            target.TargetGroupCertificate = BaseDAO.Get<CertificateEntity>(Convert.ToInt32(target.ObjectValue));
                            break;
                        case TargetGroupObjectTypeEnum.Exam:
                            target.TargetGroupExam = BaseDAO.Get<ExamDefinitionEntity>(target.ObjectValue);
                            break;
                        case TargetGroupObjectTypeEnum.Competence:
                            target.TargetGroupQuality = BaseDAO.Get<QualityEntity>(Convert.ToInt32(target.ObjectValue));
                            break;
                        case TargetGroupObjectTypeEnum.Language:
                            target.TargetGroupLanguage = BaseDAO.Get<LanguageEntity>(Convert.ToInt32(target.ObjectValue));
                            break;
                    }
                    // One entry is added per detail, using the chosen evaluator's saved evaluation
                    // or an empty one. This keeps targetDetailEvaluationList aligned index by
                    // index with targetGroupDetailList.
                    var detialEval = new PerformanceEmpTargetDetailsEvaluationEntity();
                    var detailEvalList = BaseDAO.GetByExpression<PerformanceEmpTargetDetailsEvaluationEntity>(i => i.EmployeeTargetDetailCode == target.EmployeeTargetGroupDetId
                    && i.EvaluatorCode == evaluator.EvaluatorId);
                    if (detailEvalList.Count > 0)
                    {
                        detialEval = detailEvalList.ElementAt(0);
                    }
                    tgeval.targetDetailEvaluationList.Add(detialEval);

                    // Only in Edit and LastConfirmation modes, and only when a self-evaluator
                    // exists, the employee's own detail evaluations are added, again one per
                    // detail. In every other case employeetargetDetailEvaluationList stays empty.
                    if (mode == PerformanceEvaluationFormEnum.Edit ||
                        mode == PerformanceEvaluationFormEnum.LastConfirmation)
                    {
                        if (selfEvaluator != null)
                        {
                            var selfDetailEval = new PerformanceEmpTargetDetailsEvaluationEntity();
                            var detailEvalList2 = BaseDAO.GetByExpression<PerformanceEmpTargetDetailsEvaluationEntity>(i => (i.EmployeeTargetDetailCode == target.EmployeeTargetGroupDetId
                    && i.EvaluatorCode == selfEvaluator.EvaluatorId));
                            if (detailEvalList2.Count > 0)
                            {
                                selfDetailEval = detailEvalList2.ElementAt(0);
                            }
                            tgeval.employeetargetDetailEvaluationList.Add(selfDetailEval);
                        }
                    }
                }
                // Both lists are appended in the same iteration, so targetGroupList[i] and
                // targetEvaluationList[i] describe the same group.
                perfModel.targetGroupList.Add(item);
                perfModel.targetEvaluationList.Add(tgeval);
            }

            // evaluatedEva is the employee's own general evaluation when a self-evaluator was
            // found and has one. Otherwise it is a new empty entity.
            var empEval3 = himSelfAsEvaluator == null ? null : BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(i => (i.InterimPeriodEmployeeId == interimPeriodEmployeeId
            && i.EvaluatorCode == himSelfAsEvaluator.EvaluatorId));
            if (empEval3 != null && empEval3.Count > 0)
            {
                perfModel.evaluatedEva = empEval3.ElementAt(0);
            }
            else
            {
                perfModel.evaluatedEva = new PerformanceEmployeeEvaluationEntity();
            }
            return perfModel;
        }

        /// <summary>
        /// Form values arrive as strings. scoreArray holds comma-separated "score-groupId" items,
        /// and tgCommentList holds group comments each ending in "|||,", matched to scoreArray by
        /// position. selectedEvalList holds comma-separated "score-detailId" items, and commentList
        /// holds detail comments each ending in "|||,", or the text "null". generalScore is
        /// "score-interimPeriodEmployeeId".
        /// </summary>
        public void Save(string selectedEvalList, string commentList, string scoreArray, string tgCommentList,
                int interimPeriodEmployeeId, int evaluatorId, string generalScoring,
                string generalScore = "", bool confirm = false, string generalCommentOfEvaluator = "") // during revision default values set to "" on generalScore,
        {
            var itemEvalList = selectedEvalList.Split(',');
            var itemScoreList = scoreArray.Split(',');
            var scoreIndex = 0;

            // Comments are joined with "|||," so commas inside a comment survive.
            // "good|||,bad|||," splits into "good", "bad" and a trailing empty piece.
            var splitter = new[] { "|||," };
            var itemCommentList = tgCommentList.Split(splitter, StringSplitOptions.None);
            var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            var interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(employee.InterimPeriodId);
            var mainPeriodId = interimPeriod.MainPeriodId;

            // scoreIndex advances for every piece, empty ones included, so it stays aligned with
            // itemScoreList. A group whose comment piece is empty is not saved at all, even if a
            // score was posted for it.
            foreach (string comment in itemCommentList)
            {
                if (comment != "")
                {
                    // "48.5-12" splits into score text "48.5" and group id 12. A blank score is
                    // treated as 0.
                    var itemList = itemScoreList[scoreIndex].Split('-');
                    if (string.IsNullOrWhiteSpace(itemList[0]))
                    {
                        itemList[0] = "0";
                    }
                    double score = itemList[0].Contains(".") ? double.Parse(itemList[0], new NumberFormatInfo { NumberDecimalSeparator = "." }) : Convert.ToDouble(itemList[0]);

                    // The group evaluation is keyed by evaluator and group id. The first match is
                    // updated, and if none exists a new row is saved.
                    var evals = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(i => i.EvaluatorCode == evaluatorId
                                                                                                 &&
                                                                                                 i.EmployeeTargetGroupCode ==
                                                                                                 Convert.ToInt32(
                                                                                                     itemList[1])
                                                                                                 );
                    using (var mainPeriodBO = new PerformanceMainPeriodBusiness())
                    {
                        if (evals.Count == 0)
                        {

                            var pEval = new PerformanceEmpTargetGroupEvaluation()
                            {
                                EvaluatorCode = evaluatorId,
                                EmployeeTargetGroupCode = Convert.ToInt32(itemList[1]),
                                Comment = itemCommentList[scoreIndex],
                            };

                            // Grading periods store only the comment. Otherwise a Score scale
                            // stores the double in Score, and a list scale stores it in Scale
                            // converted with ToInt.
                            if (mainPeriodBO.GetEvaluationScoringType(mainPeriodId) != GradingEvaluationEnum.Grading)
                            {
                                if (mainPeriodBO.GetScaleType(mainPeriodId) == ScaleTypeEnum.Score)
                                {
                                    pEval.Score = score;
                                }
                                else
                                {
                                    pEval.Scale = ((double)score).ToInt();
                                }

                            }


                            BaseDAO.Save(pEval);
                        }
                        else
                        {
                            var eval = evals.ElementAt(0);
                            eval.Comment = itemCommentList[scoreIndex];

                            if (mainPeriodBO.GetEvaluationScoringType(mainPeriodId) != GradingEvaluationEnum.Grading)
                            {

                                if (mainPeriodBO.GetScaleType(mainPeriodId) == ScaleTypeEnum.Score)
                                {
                                    eval.Score = score;
                                }
                                else
                                {
                                    eval.Scale = ((double)score).ToInt();
                                }

                            }

                            BaseDAO.Update(eval);
                        }
                    }
                }
                scoreIndex++;
            }

            //generalScore contains score text and interimPeriodEmployeeId 48-1
            var generalScoreItemList = generalScore.Split('-');

            // Genel Değerlendirme Kaydı



            if (generalScoreItemList.Length > 1)
            {
            // Runs only when generalScore contained a "-"; the default "" splits into one element
            // and skips this block. The general evaluation is keyed by evaluator and the id after
            // the dash, not by the interimPeriodEmployeeId parameter.
            var empEval = BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(i => (i.EvaluatorCode == evaluatorId
                && i.InterimPeriodEmployeeId == Convert.ToInt32(generalScoreItemList[1])));

            if (empEval.Count == 0)
            {

                // The score text is parsed with the same "." rule as the group scores, and the
                // evaluator's general comment is stored alongside it.
                var pEmpEval = new PerformanceEmployeeEvaluationEntity()
                {
                    EvaluatorCode = evaluatorId,
                    Score = (generalScoreItemList[0].Contains(".")) ? double.Parse(generalScoreItemList[0], new NumberFormatInfo { NumberDecimalSeparator = "." }) : Convert.ToDouble(generalScoreItemList[0]),
                    Comment = generalCommentOfEvaluator,
                    InterimPeriodEmployeeId = Convert.ToInt32(generalScoreItemList[1])
                };

                BaseDAO.Save(pEmpEval);
            }
            else
            {
                var evalOfEmployee = empEval.ElementAt(0);

                if (generalScoreItemList[0].Contains("."))
                {
                    evalOfEmployee.Score = Double.Parse(generalScoreItemList[0], new NumberFormatInfo { NumberDecimalSeparator = "." });
                }
                else
                {
                    evalOfEmployee.Score = Convert.ToDouble(generalScoreItemList[0]);
                }
                evalOfEmployee.Comment = generalCommentOfEvaluator;
                BaseDAO.Update(evalOfEmployee);
            }
            }

            //expose girdileri
            bool commentExist = false;
            string[] tgcommentArr = null;
            // Drops the last four characters, the final "|||," delimiter, before splitting.
            // "a|||,b|||," yields "a" and "b". The literal "null" means no detail comments were
            // sent, and the detail block below is skipped.
            if (commentList.Length >= 4 && commentList != "null")
            {
                commentList = commentList.Substring(0, commentList.Length - 4);
            }
            if (commentList != "null")
            {
                tgcommentArr = commentList.Split(splitter, StringSplitOptions.None);
                commentExist = true;
            }
           
            if (commentExist)
            {
                var exposeIndex = 0;
                // Each detail comment is paired by position with the itemEvalList entry
                // "score-detailId". Unlike the group loop, empty comments are still saved, so
                // itemEvalList needs at least as many entries as there are comment pieces.
                foreach (var s in tgcommentArr)
                {
                    // Detail id and score come from the same entry. "3.5-40" gives detail 40 with
                    // score 3.5.
                    var targetDetailCode = Convert.ToInt32(itemEvalList[exposeIndex].Split('-')[1]);
                    var score = (itemEvalList[exposeIndex].Split('-')[0].Contains(".")) ? double.Parse(itemEvalList[exposeIndex].Split('-')[0], new NumberFormatInfo { NumberDecimalSeparator = "." }) : Convert.ToDouble(itemEvalList[exposeIndex].Split('-')[0]);

                    var evals = BaseDAO.GetByExpression<PerformanceEmpTargetDetailsEvaluationEntity>(i => i.EmployeeTargetDetailCode == targetDetailCode && i.EvaluatorCode == evaluatorId);
                    using (var mainPeriodBO = new PerformanceMainPeriodBusiness())
                    {
                        // Detail evaluations follow the same insert-or-update pattern and the same
                        // Score or Scale rule as the group evaluations above.
                        if (evals.Count == 0)
                        {

                            var pEval = new PerformanceEmpTargetDetailsEvaluationEntity()
                            {
                                EvaluatorCode = evaluatorId,
                                EmployeeTargetDetailCode = targetDetailCode,
                                Comment = tgcommentArr[exposeIndex],
                            };
                            if (mainPeriodBO.GetEvaluationScoringType(mainPeriodId) != GradingEvaluationEnum.Grading)
                            {
                                if (mainPeriodBO.GetScaleType(mainPeriodId) == ScaleTypeEnum.Score)
                                {
                                    pEval.Score = score;
                                }
                                else
                                {
                                    pEval.Scale = ((double)score).ToInt();
                                }
                            }

                            BaseDAO.Save(pEval);
                        }
                        else
                        {
                            var eval = evals.ElementAt(0);
                            eval.Comment = tgcommentArr[exposeIndex];

                            if (mainPeriodBO.GetEvaluationScoringType(mainPeriodId) != GradingEvaluationEnum.Grading)
                            {
                                if (mainPeriodBO.GetScaleType(mainPeriodId) == ScaleTypeEnum.Score)
                                {
                                    eval.Score = score;
                                }
                                else
                                {
                                    eval.Scale = ((double)score).ToInt();
                                }
                            }
                           
                            BaseDAO.Update(eval);
                        }
                    }
                    exposeIndex++;
                }
            }


            // Değerlendirenin genel skorunu hesapla ve kayıt et
           
            var evaluator = BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);
           

            // Everything entered above is stored whether or not confirm is set. Confirming also
            // marks the evaluator Confirmed, computes and stores the evaluator's weighted score,
            // rolls up the employee's totals and prepares notifications. Not confirming only marks
            // the evaluator Rejected.
            if (confirm == true)
            {
                //gerçek evaluatorun onayı 
                evaluator.Confirmation = PerfConfirmationEnum.Confirmed;

                // A supervisor's confirmation also moves the employee to ConfirmedbySupervisor.
                // The change is saved by the employee update at the end.
                if (evaluator.EvaluatorGroupType == EvaluatorTypeEnum.Supervisor)
                {
                    employee.Confirmation = PerfConfirmationEnum.ConfirmedbySupervisor;
                }
                using (var mainPeriodBO = new PerformanceMainPeriodBusiness())
                {
                    var typeOfGrading = mainPeriodBO.GetEvaluationScoringType(mainPeriodId);
                    var typeOfScale = mainPeriodBO.GetScaleType(mainPeriodId);
                    decimal scoreToSave = 0;

                    // Only Score grading builds a weighted total. For Grading periods scoreToSave
                    // stays 0, and the list-scale branch below takes the grade from generalScore
                    // instead.
                    if (typeOfGrading == GradingEvaluationEnum.Score)
                    {
                        // #256 : Eğer hedef ağırlık değerlerini kullan seçilmişse gelen değerler üzerinden
                        // hedef ağırlığı uygulamak gerek
                        decimal tgGandScore = 0;
                        var employeeTgList = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(
                            (PerformanceEmployeeTargetGroupEntity i) => i.InterimEmployeeCode == employee.InterimPeriodEmployeeId);
                        foreach (var targetGroup in employeeTgList)
                        {
                            tgGandScore = 0;
                            var teStats = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(i => i.EmployeeTargetGroupCode == targetGroup.EmployeeTargetGroupId);
                            // With WeightValueByTarget, each detail's score or scale is multiplied
                            // by the detail weight and divided by 100. Detail scores 80 (weight
                            // 60) and 50 (weight 40) give 48 + 20 = 68 for the group. Details
                            // without an evaluation from this evaluator add nothing.
                            if (SettingsHelper.Instance.WeightValueByTarget)
                            {
                                foreach (var detailTarget in teStats)
                                {
                                    var empEvals = BaseDAO.GetByExpression<PerformanceEmpTargetDetailsEvaluationEntity>(i => i.EmployeeTargetDetailCode == detailTarget.EmployeeTargetGroupDetId && i.EvaluatorCode == evaluatorId);
                                    if (empEvals.Count > 0)
                                    {
                                        var empEval2 = empEvals.First();

                                        if (typeOfScale == ScaleTypeEnum.Score)
                                        {
                                            var score = empEval2.Score * detailTarget.Weight;
                                            var scoreDec = Convert.ToDecimal(score) / 100;
                                            tgGandScore += scoreDec;
                                        }
                                        else
                                        {
                                            var score = empEval2.Scale * detailTarget.Weight;
                                            var scoreDec = Convert.ToDecimal(score) / 100;
                                            tgGandScore += scoreDec;
                                        }
                                    }
                                }
                                
                            }
                            else
                            {
                                // Without per-target weighting, the group's own evaluation is used
                                // with the group weight. A group score of 70 with weight 50 adds
                                // 35.
                                var empEval2 = BaseDAO.GetByExpression<PerformanceEmpTargetGroupEvaluation>(i => i.EmployeeTargetGroupCode == targetGroup.EmployeeTargetGroupId && i.EvaluatorCode == evaluatorId);
                                if (empEval2.Count > 0)
                                {
                                    var empEvalOfGroup = empEval2.First();
                                    if (typeOfScale == ScaleTypeEnum.Score)
                                    {
                                        var score = empEvalOfGroup.Score * targetGroup.Weight;
                                        var scoreDec = Convert.ToDecimal(score) / 100;
                                        tgGandScore += scoreDec;
                                    }
                                    else
                                    {
                                        var score = empEvalOfGroup.Scale * targetGroup.Weight;
                                        var scoreDec = Convert.ToDecimal(score) / 100;
                                        tgGandScore += scoreDec;
                                    }
                                }
                            }

                            // Group totals are summed over all of the employee's target groups
                            // into the evaluator's raw score.
                            scoreToSave += tgGandScore;
                        }
                    }


                    // The evaluator's share comes from the template row that matches the
                    // evaluator's group type and the employee's template. With no such row
                    // templatePerc stays 0, which makes the evaluator's stored score 0.
                    decimal templatePerc = 0;
                    var templetEvals = BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(i => (int)i.EvaluatorGroupType == (int)evaluator.EvaluatorGroupType && i.TemplateId == employee.TemplateCode);
                    if (templetEvals.Count > 0)
                    {
                        templatePerc = Convert.ToDecimal(templetEvals[0].Weight);
                    }



                    if (typeOfScale == ScaleTypeEnum.Score)
                    {
                        // Score is the truncated integer and ScoreDetail the exact decimal. A raw
                        // 68 with a 30 percent share gives 20.4, stored as Score 20 and
                        // ScoreDetail 20.4.
                        evaluator.Score = (int)((scoreToSave * templatePerc) / 100);
                        evaluator.ScoreDetail = Convert.ToDecimal(scoreToSave * templatePerc) / 100;
                        BaseDAO.Update(evaluator);

                        // Runs after the evaluator update so that the evaluator rows it reads
                        // already carry this evaluator's new score.
                        UpdateEmployeeGeneralEvaluation(typeOfScale, employee, mainPeriodId);
                    }
                    else
                    {
                        // For Grading periods the grade is the integer before the dash in
                        // generalScore, which must then be whole-number text. Otherwise the
                        // weighted value is passed through roundScale for the main period.
                        evaluator.Scale = typeOfGrading == GradingEvaluationEnum.Grading ? Convert.ToInt32(generalScoreItemList[0]) : mainPeriodBO.roundScale(Convert.ToDecimal(scoreToSave * templatePerc) / 100, mainPeriodId);
                        evaluator.ScoreDetail = Convert.ToDecimal(scoreToSave * templatePerc) / 100;
                        BaseDAO.Update(evaluator);

                        UpdateEmployeeGeneralEvaluation(typeOfScale, employee, mainPeriodId);
                    }
                }

                // Notifications are prepared only after the scores and the confirmation have been
                // stored.
                SendMailToEvaluators(interimPeriodEmployeeId);
            }
            else
            {
                evaluator.Confirmation = PerfConfirmationEnum.Rejected;
                BaseDAO.Update(evaluator);
            }
            // Saves the employee in both branches, including any totals that
            // UpdateEmployeeGeneralEvaluation set on this same object.
            BaseDAO.Update(employee);
        }

        /// <summary>
        /// Totals every evaluator of the employee into the employee record. Each evaluator's stored
        /// value already includes its template share, so a plain sum gives the weighted total:
        /// evaluators with Score 20 and 45 give the employee 65. The employee is changed in memory
        /// only and is saved by the caller.
        /// </summary>
        private void UpdateEmployeeGeneralEvaluation(ScaleTypeEnum typeOfScale, PerformanceEmployeeEntity employee, int mainPeriodId)
        {
            var evals = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == employee.InterimPeriodEmployeeId);
            decimal scoreEmp = 0;
            decimal scoreEmp2 = 0;
            foreach (var evaluator in evals)
            {
                var templetEvals = BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(i => (int)i.EvaluatorGroupType == (int)evaluator.EvaluatorGroupType && i.TemplateId == employee.TemplateCode);
                if (templetEvals.Count > 0)
                {
                    var result = Convert.ToDecimal(templetEvals[0].Weight);
                }

                // Under a Score scale both sums use the integer Score. Under a list scale,
                // scoreEmp sums Scale values and scoreEmp2 sums the exact ScoreDetail values.
                if (typeOfScale == ScaleTypeEnum.Score)
                {
                    var score = Convert.ToDecimal(evaluator.Score);
                    scoreEmp = scoreEmp + score;
                    var score2 = Convert.ToDecimal(evaluator.Score);
                    scoreEmp2 = scoreEmp2 + score2;
                }
                else
                {
                    var score = Convert.ToDecimal(evaluator.Scale);
                    scoreEmp = scoreEmp + score;
                    var score2 = Convert.ToDecimal(evaluator.ScoreDetail);
                    scoreEmp2 = scoreEmp2 + score2;
                }
            }
            // A list scale rounds the Scale sum through roundScale. Both branches store the
            // ScoreDetail sum in Score via Convert.ToInt16, which rounds a decimal to the nearest
            // even value on ties, so 64.5 becomes 64 and 65.5 becomes 66.
            if (typeOfScale == ScaleTypeEnum.List)
            {
                using (var mainPeriodBO = new PerformanceMainPeriodBusiness())
                {
                    employee.Scale = mainPeriodBO.roundScale(scoreEmp, mainPeriodId);

                    employee.Score = Convert.ToInt16(scoreEmp2);
                }
            }
            else
            {
                employee.Score = Convert.ToInt16(scoreEmp2);
            }
            employee.ScoreDetail = scoreEmp2;
        }

        /// <summary>
        /// Uses the Performance-module EvaluatorEvaluate template and, for each evaluator of the
        /// employee, fills its placeholders and prepares a notification with the evaluator's work
        /// address as receiver. Nothing happens when no template exists.
        /// </summary>
        private void SendMailToEvaluators(int interimPeriodEmployeeId)
        {
            var template = BaseDAO.GetByExpression<MailTemplateEntity>(i => (i.InternalModuleTypeId == (int)ModuleTypeEnum.Performance
            && i.GeneralMailTemplateTypeId == (int)PerformanceMailTemplateTypeEnum.EvaluatorEvaluate
             ),0);

            if (template.Count > 0)
            {
                var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
                // Loads the employee's person record when it is not already populated, so
                // NameSurname is available for the placeholders.
                if (employee.Employee == null)
                {
                    employee.Employee = BaseDAO.Get<EmployeeEntity>(employee.EmployeeCode);
                }

                var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId,0);
                if (evaluators.Count > 0)
                {

                    foreach (var performanceEmployeeEvaluator in evaluators)
                    {
                        // The communication record is read with the evaluator's employee code as
                        // its key.
                        var evalComm = BaseDAO.Get<EmployeeCommunicationEntity>(performanceEmployeeEvaluator.EvaluatorEmployeeCode);
                        if (performanceEmployeeEvaluator.EvaluatorEmployee == null)
                        {
                            performanceEmployeeEvaluator.EvaluatorEmployee =
                                BaseDAO.Get<EmployeeEntity>(performanceEmployeeEvaluator.EvaluatorEmployeeCode);
                        }
                        var interim = BaseDAO.Get<PerformanceInterimPeriodEntity>(employee.InterimPeriodId);

                        var process =
                           BaseDAO.GetByExpression<PerformanceProcessEntity>(
                               i =>
                               i.InterimPeriodId == interim.InterimPeriodId && i.ProcessId == ProcessEnum.Evaluation);
                        // A notification is prepared only when the interim period has an
                        // Evaluation process and the evaluator has a non-empty work email. The
                        // deadline placeholder takes EndDate from the first such process.
                        if (process.Count > 0 && !string.IsNullOrEmpty(evalComm.WorkEmail))
                        {
                            var body = template[0].MailTemplateContent;
                            body = body.Replace("##CalisanAdi##", employee.Employee.NameSurname);
                            body = body.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                            body = body.Replace("##DegerlendiriciAdi##", performanceEmployeeEvaluator.EvaluatorEmployee.NameSurname);
                            body = body.Replace("##PerformansDonemi##", interim.InterimPeriodName);
                            body = body.Replace("##DegerlendirmeBitisTarihi##", process[0].EndDate.Value.ToShortDateString());

                            // Match searches for an address anywhere in WorkEmail,
                            // case-insensitively, rather than requiring the whole value to be one
                            // address.
                            Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                            Match match = regex.Match(evalComm.WorkEmail);

                            if (match.Success)
                            {
                                HrNotificationDTO mailMessage = new HrNotificationDTO();
                                mailMessage.Sender = SettingsHelper.Instance.GeneralInfoSenderEmail;
                                mailMessage.Subject = template[0].MailTemplateSubject;
                                mailMessage.Receivers = new List<string> { evalComm.WorkEmail };
                                mailMessage.Content = body;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Marks the employee's target input as Confirmed, saves it, then prepares the mail to the
        /// supervisor.
        /// </summary>
        public void ConfirmTargets(int interimPeriodEmployeeId)
        {
            var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            employee.TargetInputConfirmation = PerfConfirmationEnum.Confirmed;
            BaseDAO.Update(employee);
            SendMail(interimPeriodEmployeeId);
        }

        /// <summary>
        /// Uses the TargetConfirmByEvaluator template and only the first Supervisor evaluator of
        /// the employee. The body is filled only when the interim period has a DefineTarget
        /// process, whose first EndDate fills the target-deadline placeholder.
        /// </summary>
        private void SendMail(int interimPeriodEmployeeId)
        {
            var template = BaseDAO.GetByExpression<MailTemplateEntity>(i => (i.InternalModuleTypeId == (int)ModuleTypeEnum.Performance
            && i.GeneralMailTemplateTypeId == (int)PerformanceMailTemplateTypeEnum.TargetConfirmByEvaluator
             ),0);

            
            if (template.Count > 0)
            {
                var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
                if (employee.Employee == null)
                {
                    employee.Employee = BaseDAO.Get<EmployeeEntity>(employee.EmployeeCode);
                }
                var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorGroupType == EvaluatorTypeEnum.Supervisor && i.InterimEmployeeCode == interimPeriodEmployeeId,0);
                if (evaluators.Count > 0)
                {
                    var evalComm = BaseDAO.Get<EmployeeCommunicationEntity>(evaluators[0].EvaluatorEmployeeCode);
                    if (evaluators[0].EvaluatorEmployee == null)
                    {
                        evaluators[0].EvaluatorEmployee = BaseDAO.Get<EmployeeEntity>(evaluators[0].EvaluatorEmployeeCode);
                    }
                    var interim = BaseDAO.Get<PerformanceInterimPeriodEntity>(employee.InterimPeriodId);

                    var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.InterimPeriodId == interim.InterimPeriodId && i.ProcessId == ProcessEnum.DefineTarget);
                    if (process.Count > 0)
                    {
                        var body = template[0].MailTemplateContent;

                        body = body.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                        body = body.Replace("##CalisanAdi##", employee.Employee.NameSurname);
                        body = body.Replace("##AmirAdi##", evaluators[0].EvaluatorEmployee.NameSurname);
                        body = body.Replace("##PerformansDonemi##", interim.InterimPeriodName);
                        body = body.Replace("##HedeflerinDegBitisTarihi##", process[0].EndDate.Value.ToShortDateString());

                        // The work email is checked after the body is filled, so a missing address
                        // still costs the lookups above but prepares no message.
                        if (!string.IsNullOrEmpty(evalComm.WorkEmail))
                        {
                            Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                            Match match = regex.Match(evalComm.WorkEmail);

                            if (match.Success)
                            {
                                HrNotificationDTO mailMessage = new HrNotificationDTO();
                                mailMessage.Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail;
                                mailMessage.Subject = template[0].MailTemplateSubject;
                                mailMessage.Receivers = new List<string> { evalComm.WorkEmail };
                                mailMessage.Content = body;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the employee's target input as Rejected and saves it. Unlike the two confirm
        /// actions, no mail is prepared.
        /// </summary>
        public void RejectTargets(int interimPeriodEmployeeId)
        {
            var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            employee.TargetInputConfirmation = PerfConfirmationEnum.Rejected;
            BaseDAO.Update(employee);
           
        }

        /// <summary>
        /// Supervisor confirmation sets ConfirmedbySupervisor rather than Confirmed, then prepares
        /// the supervisor-side mail.
        /// </summary>
        public void ConfirmTargetsAsSupervisor(int interimPeriodEmployeeId)
        {
            var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            employee.TargetInputConfirmation = PerfConfirmationEnum.ConfirmedbySupervisor;
            BaseDAO.Update(employee);

            SendEmailAsSuprevisor(interimPeriodEmployeeId);
        }

        /// <summary>
        /// Follows SendMail with the TargetConfirmByHimself template. The filled placeholders are
        /// the same except that no deadline is inserted.
        /// </summary>
        private void SendEmailAsSuprevisor(int interimPeriodEmployeeId)
        {
            var template = BaseDAO.GetByExpression<MailTemplateEntity>(i => (i.InternalModuleTypeId == (int)ModuleTypeEnum.Performance
            && i.GeneralMailTemplateTypeId == (int)PerformanceMailTemplateTypeEnum.TargetConfirmByHimself
             ),0);

            if (template.Count > 0)
            {
                var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
                if (employee.Employee == null)
                {
                    employee.Employee = BaseDAO.Get<EmployeeEntity>(employee.EmployeeCode);
                }
                var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorGroupType == EvaluatorTypeEnum.Supervisor && i.InterimEmployeeCode == interimPeriodEmployeeId,0);
                if (evaluators.Count > 0)
                {
                    var evalComm = BaseDAO.Get<EmployeeCommunicationEntity>(evaluators[0].EvaluatorEmployeeCode);
                    if (evaluators[0].EvaluatorEmployee == null)
                    {
                        evaluators[0].EvaluatorEmployee = BaseDAO.Get<EmployeeEntity>(evaluators[0].EvaluatorEmployeeCode);
                    }
                    var interim = BaseDAO.Get<PerformanceInterimPeriodEntity>(employee.InterimPeriodId);

                    var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.InterimPeriodId == interim.InterimPeriodId && i.ProcessId == ProcessEnum.DefineTarget);
                    if (process.Count > 0)
                    {
                        var body = template[0].MailTemplateContent;

                        body = body.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                        body = body.Replace("##CalisanAdi##", employee.Employee.NameSurname);
                        body = body.Replace("##AmirAdi##", evaluators[0].EvaluatorEmployee.NameSurname);
                        body = body.Replace("##PerformansDonemi##", interim.InterimPeriodName);

                        if (!string.IsNullOrEmpty(evalComm.WorkEmail))
                        {
                            Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                            Match match = regex.Match(evalComm.WorkEmail);

                            if (match.Success)
                            {
                                HrNotificationDTO mailMessage = new HrNotificationDTO();
                                mailMessage.Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail;
                                mailMessage.Subject = template[0].MailTemplateSubject;
                                mailMessage.Receivers = new List<string> { evalComm.WorkEmail };
                                mailMessage.Content = body;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the employee to the LastConfirmation state and saves it. Evaluations and scores
        /// are not touched here.
        /// </summary>
        public void saveLastConfirm(int interimPeriodEmployeeId)
        {
            var employee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            employee.Confirmation = PerfConfirmationEnum.LastConfirmation;

            BaseDAO.Update(employee);
        }

        /// <summary>
        /// Only the exact, case-sensitive text "True" maps to the Score grading value. Any other
        /// text, including null or "true", returns the Grading value.
        /// </summary>
        public int getGeneralScore(int interimPeriodEmployeeId, string generalScoring)
        {
            if (generalScoring == "True")
            {
                return (int)GradingEvaluationEnum.Score;
            }
            else
            {
                return (int)GradingEvaluationEnum.Grading;
            }
        }
    }
}
