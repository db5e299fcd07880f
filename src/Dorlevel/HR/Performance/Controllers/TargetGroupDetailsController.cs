/*
 * Serves the screens that add, edit, delete and list the detail rows of a performance target
 * group, where each row names one object (education, certificate, exam, competence, language or an
 * SQL text) plus a condition on it. On save, the object picked in the form is reduced to a code
 * string in ObjectValue; on edit, that string is turned back into the matching entity so the form
 * can show it. The JSON actions feed the form's cascading inputs in order: GetConditions lists the
 * conditions for the chosen object, GetSubConditions lists the values for a condition, and
 * CreateFreeText builds a readable sentence from the choices. Successful posts return a script
 * that calls TransactionCompleted on the client instead of a view, and the grid action pages and
 * sorts the rows of one target group.
 */
#region USINGS
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity.Filter;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Lib;
using Dorlevel.Reporting.Engine;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System;
using Dorlevel.Framework.Persister;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Sql;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Core.Logger;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Entity.Enums.Education;
using Dorlevel.Framework.Core;
#endregion


namespace Dorlevel.HR.Performance.Controllers
{
    public class TargetGroupDetailsController : NHrController
    {
        /// <summary>
        /// Heading shown for every view of this controller, taken from the language resources so it
        /// follows the user's language.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.TargetGroupDefinition);
            }
        }
        /// <summary>
        /// All actions here share the same first two NActionAuthorize arguments and differ only in
        /// the operation type they demand.
        /// </summary>
        [NActionAuthorize((short)408, 2, OperationType.Insert)]
        public ActionResult Add(int id)
        {
            // The form is built fresh, so cleared model state keeps stale values or errors from
            // showing; only the parent group code is set.
            ModelState.Clear();
            return View(new PerformanceTargetGroupDetailEntity
            {
                TargetGroupCode = id

            });
        }

        /// <summary>
        /// Insert handler: fills ObjectValue from the sub-entity matching ObjectType, checks SQL
        /// text if that type is chosen, attaches the parent group and saves when the model state is
        /// valid.
        /// </summary>
        [NActionAuthorize((short)408, 2, OperationType.Insert)]
        [HttpPost]
        public ActionResult Add(PerformanceTargetGroupDetailEntity model)
        {

            // Only the sub-entity for the chosen type is read; the others are left as posted, and
            // that sub-entity must have been bound or reading its Code fails.
            switch (model.ObjectType)
            {          
                case TargetGroupObjectTypeEnum.Education:
                    // Education and exam codes are stored as they are, while certificate,
                    // competence and language codes are turned into strings, e.g. certificate code
                    // 15 becomes "15", which Edit reads back with Convert.ToInt32.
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
                    // The where clause of the posted SQL is replaced by 1=2, which no row
                    // satisfies, so running it reads only the column layout and returns no data.
                    NSelectStatement sqlSt = NSelectStatement.Create(model.Sql);
                    sqlSt.ClearWhere();
                    sqlSt.AddWhere("", "1=2");
                    using (NPersister persister = new NPersister())
                    {
                        NDbDataAdapter da = persister.CreateDbDataAdapter();
                        da.SelectCommand.CommandText = sqlSt.ToString();
        
                        // When LoadSchema returns null, a model error is added and the form is
                        // shown again without saving; the persister is still disposed by the using
                        // block.
                        DataTable dt = da.LoadSchema();
                        if (dt == null)
                        {
                            ModelState.AddModelError("", "");
                            return View(model);
                        }
                    }
  

                    break;

            }

            // The parent group is loaded before the validity check, so a redisplayed form also
            // carries it.
            PerformanceTargetGroupEntity targetGroupEntity = BaseDAO.Get<PerformanceTargetGroupEntity>(model.TargetGroupCode);
           
                model.TargetGroup = targetGroupEntity;
      
            // Any binding error or the SQL schema error above stops the save here.
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);
                AddSuccessNotification();
                // The reply is a script, not a view: the client's TransactionCompleted receives
                // the name TargetGroupDetails.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "TargetGroupDetails"));
            }


            return View(model);
        }

        [NActionAuthorize((short)408, 2, OperationType.Update)]
        public ActionResult Edit(int id)
        {
            // Reverses the mapping done on save: ObjectValue is used as the key of the entity for
            // the stored type, converted to int for certificate, competence and language.
            PerformanceTargetGroupDetailEntity mdl = BaseDAO.Get<PerformanceTargetGroupDetailEntity>(id);
            // Types with no case here, such as SqlText, leave every sub-entity unset, and the view
            // gets only the stored fields.
            switch (mdl.ObjectType)
            {
                case TargetGroupObjectTypeEnum.Education:
                    mdl.TargetGroupEducation = BaseDAO.Get<EducationDefinitionEntity>(mdl.ObjectValue);
                    break;
                case TargetGroupObjectTypeEnum.Certificate:
                    mdl.TargetGroupCertificate = BaseDAO.Get<CertificateEntity>(Convert.ToInt32(mdl.ObjectValue));
                    break;
                case TargetGroupObjectTypeEnum.Exam:
                    mdl.TargetGroupExam = BaseDAO.Get<ExamDefinitionEntity>(mdl.ObjectValue);
                    break;
                case TargetGroupObjectTypeEnum.Competence:
                    mdl.TargetGroupQuality = BaseDAO.Get<QualityEntity>(Convert.ToInt32(mdl.ObjectValue));
                    break;
                case TargetGroupObjectTypeEnum.Language:
                    mdl.TargetGroupLanguage = BaseDAO.Get<LanguageEntity>(Convert.ToInt32(mdl.ObjectValue));
                    break;

            }
        
            return View(mdl);
        }
        [NActionAuthorize((short)408, 2, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(int id, PerformanceTargetGroupDetailEntity model)
        {            
            // Same mapping from sub-entity to ObjectValue as in Add; types with no case, SqlText
            // included, keep ObjectValue as posted and get no schema check.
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
            }

            model.TargetGroup = BaseDAO.Get<PerformanceTargetGroupEntity>(model.TargetGroupCode);

            if (ModelState.IsValid)
            {
               
                // Update instead of Save, as the row already exists; the success reply matches Add
                // so the client handles both alike.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "TargetGroupDetails"));
            }
            return View(model);
        }

        [NActionAuthorize((short)408, 2, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            // The confirm view needs only the key, so the entity is built with just
            // TargetGroupDetailId rather than loaded.
            return View(new PerformanceTargetGroupDetailEntity
            {
                TargetGroupDetailId = id

            });
        }

        [HttpPost]
        [NActionAuthorize((short)408, 2, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The row is loaded by id and then passed to Delete; the posted form collection is not
            // read.
            PerformanceTargetGroupDetailEntity item = BaseDAO.Get<PerformanceTargetGroupDetailEntity>(id);
            BaseDAO.Delete(item);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "TargetGroupDetails"));
        }

        [NActionAuthorize((short)408, 2, OperationType.Read)]
        public ActionResult ListTargetGroupDetails(string id)
        {
            // The id here is the group code that the grid filters by; adding it to the grid name
            // gives each group's grid its own name.
            ViewBag.TargetGroupDetailId = id;
            ViewBag.GridName = "TargetGroupDetails" + id;

            return View();
        }

        [NActionAuthorize((short)408, 2, OperationType.Read)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetTargetGroupDetails(string id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // Sorting on the display column is redirected to InternalObjectType, the stored column
            // behind it, so the sort can run on stored data.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                List<SortDescriptor> tmpSrot = new List<SortDescriptor>();
                foreach (SortDescriptor sortDescriptor in command.SortDescriptors)
                {
                    if (sortDescriptor.Member == "ObjectTypeDisplay")
                    {
                        sortDescriptor.Member = "InternalObjectType";
                    }
                    tmpSrot.Add(sortDescriptor);
                }
                sortDescriptors = tmpSrot;
            }
            else
            {
                // With no sort from the grid, rows are ordered by TargetGroupCode ascending so
                // paging stays in a stable order.
                sortDescriptors = new List<SortDescriptor>() {
                        new SortDescriptor() {Member= "TargetGroupCode", 
                            SortDirection = System.ComponentModel.ListSortDirection.Ascending}
                    };
            }

            // When an id is given, only rows of that group are returned; with none, the grid's own
            // filters alone apply.
            if (id.Assigned())
            {
                command.FilterDescriptors.Add(new FilterDescriptor("TargetGroupCode", FilterOperator.IsEqualTo, id));
            }

            // Returns one page of rows for the page number and size in the command, with the
            // filters and sorts built above.
            PageOf<PerformanceTargetGroupDetailEntity> page_of = CommonDAO.GetEntitiesByFilterAlias<PerformanceTargetGroupDetailEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<PerformanceTargetGroupDetailEntity>("TargetGroupDetails", page_of));
          

        }

        /// <summary>
        /// Lists the conditions offered for an object type as id and translated name pairs for a
        /// dropdown.
        /// </summary>
        public JsonResult GetConditions(TargetGroupObjectTypeEnum objectType, string code)
        {
            // An empty array is the result when code is null or empty, when the type has no case
            // (SqlText), or when an education's rating matches none of the three branches.
            var result = new object[0];         
            if (!string.IsNullOrEmpty(code))
            {
                switch (objectType)
                {
                    case TargetGroupObjectTypeEnum.Education:
                        // For education, the condition follows the education's ParticipantRating:
                        // None gives AttendEducation, Exam gives TakeAScoreEducation and Score
                        // gives ScoreRangeEducation, so only one option is returned.
                        var education = BaseDAO.Get<EducationDefinitionEntity>(code);
                        if (education.ParticipantRating.Equals(ParticipantsRatingEnum.None))
                        {
                            result = new[] {
                                new { id=TargetGroupCondEnum.AttendEducation, name=NLanguageResource.Translate(TargetGroupCondEnum.AttendEducation) }
                            };
                        }

                        else if (education.ParticipantRating.Equals(ParticipantsRatingEnum.Exam))
                        {
                            result = new[] {
                                new { id=TargetGroupCondEnum.TakeAScoreEducation, name=NLanguageResource.Translate(TargetGroupCondEnum.TakeAScoreEducation)}
                            };
                        }
                        else if (education.ParticipantRating.Equals(ParticipantsRatingEnum.Score))
                        {
                            result = new[] { 
                                new { id=TargetGroupCondEnum.ScoreRangeEducation, name=NLanguageResource.Translate(TargetGroupCondEnum.ScoreRangeEducation)}
                            };
                        }
                        break;
                    // The other types do not read code beyond the empty check and return a fixed
                    // list: two for certificate and competence, three for exam, four for language.
                    case TargetGroupObjectTypeEnum.Certificate:
                        result = new[] {
                            new{id=TargetGroupCondEnum.ObtainCertificate, name=NLanguageResource.Translate(TargetGroupCondEnum.ObtainCertificate) },
                            new{id=TargetGroupCondEnum.TakeAScoreCertificate, name=NLanguageResource.Translate(TargetGroupCondEnum.TakeAScoreCertificate)}
                        }; 
                        break;
                    case TargetGroupObjectTypeEnum.Exam:
                        result = new[] {
                            new{id=TargetGroupCondEnum.AttendExam, name=NLanguageResource.Translate(TargetGroupCondEnum.AttendExam)},
                            new{id=TargetGroupCondEnum.TakeAScoreExam, name=NLanguageResource.Translate(TargetGroupCondEnum.TakeAScoreExam)},
                            new{id=TargetGroupCondEnum.ScoreRangeExam, name=NLanguageResource.Translate(TargetGroupCondEnum.ScoreRangeExam)}
                        };
                        break;
                    case TargetGroupObjectTypeEnum.Competence:
                        result = new[] {
                            new{id=TargetGroupCondEnum.ObtainCompetence, name=NLanguageResource.Translate(TargetGroupCondEnum.ObtainCompetence) },
                            new{id=TargetGroupCondEnum.NotPossesses, name=NLanguageResource.Translate(TargetGroupCondEnum.NotPossesses)}
                        };
                        break;
                    case TargetGroupObjectTypeEnum.Language:
                        result = new[] { 
                            new{id=TargetGroupCondEnum.SpeakLanguage, name=NLanguageResource.Translate(TargetGroupCondEnum.SpeakLanguage) },
                            new{id=TargetGroupCondEnum.Bigger, name=NLanguageResource.Translate(TargetGroupCondEnum.Bigger)},
                            new{id=TargetGroupCondEnum.Between, name=NLanguageResource.Translate(TargetGroupCondEnum.Between)},
                            new{id=TargetGroupCondEnum.Smaller, name=NLanguageResource.Translate(TargetGroupCondEnum.Smaller)}
                        };
                        break;

                }
             
            }
            // AllowGet lets the form fetch this list with a GET request.
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Lists the values for the chosen condition as SelectListItems; targetValue is not read,
        /// and types or conditions with no branch give an empty list.
        /// </summary>
        public JsonResult GetSubConditions(TargetGroupObjectTypeEnum objectType, string code, TargetGroupCondEnum? condition, string targetValue)
        {

            var items=new List<SelectListItem>();
         
            switch (objectType)
            {
                case TargetGroupObjectTypeEnum.Education:
                    // Condition is nullable, so Equals is false when none was sent, and no items
                    // are added.
                    if (condition.Equals(TargetGroupCondEnum.ScoreRangeEducation))
                    {
                        var entity = BaseDAO.Get<EducationDefinitionEntity>(code);
                        // Score ranges hang off the exam linked to the education, so the education
                        // is loaded first to reach its ExamCode.
                        IList<ExamEvaluationEntity> examEvaluations = BaseDAO.GetByExpression<ExamEvaluationEntity>(i => i.ExamCode == entity.ExamCode, 0);
                        foreach (ExamEvaluationEntity eval in examEvaluations)
                        {
                            // Each item shows the range name and bounds, e.g. a range named Good
                            // from 70 to 85 shows as "Good (70-85)", with the evaluation id as its
                            // value.
                            items.Add(new SelectListItem()
                            {
                                Text = eval.ScoreRangeName + " (" + eval.ScoreRangeBeginValue + "-" + eval.ScoreRangeEndValue + ")",
                                Value = eval.ExamEvaluationId.ToString()
                            });


                        }
                    }                
                    break;
                case TargetGroupObjectTypeEnum.Exam:
                    if (condition.Equals(TargetGroupCondEnum.ScoreRangeExam))
                    {                       
                        // For an exam the code is the exam's own code, so evaluations are matched
                        // on it directly.
                        IList<ExamEvaluationEntity> examEvaluations = BaseDAO.GetByExpression<ExamEvaluationEntity>(i => i.ExamCode == code, 0);
                        foreach (ExamEvaluationEntity eval in examEvaluations)
                        {
                            items.Add(new SelectListItem()
                            {
                                Text = eval.ScoreRangeName + " (" + eval.ScoreRangeBeginValue + "-" + eval.ScoreRangeEndValue + ")",
                                Value = eval.ExamEvaluationId.ToString()
                            });


                        }
                    }

                    break;
                case TargetGroupObjectTypeEnum.Competence:
                    // For competence the condition is not checked; every competence whose
                    // QualityCode equals the code, read as an int, is listed.
                    IList<CompetenceEntity> competences = BaseDAO.GetByExpression<CompetenceEntity>(i => i.QualityCode == Convert.ToInt32(code), 0);
                    foreach (CompetenceEntity q in competences)
                    {
                        items.Add(new SelectListItem()
                        {
                            Value = q.Code.ToString(),
                            Text = q.Name
                        });
                    }

                    break;
                case TargetGroupObjectTypeEnum.Language:
                    // With ShowLanguageLevelAsGeneral equal to 0 a fixed list is used, from A1
                    // with value "1" to Normal with value "10"; any other setting lists the levels
                    // stored as ForeignLanguageLevelEntity.
                    if (SettingsHelper.Instance.ShowLanguageLevelAsGeneral == 0)
                    {
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.A1), Value = "1" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.A2), Value = "2" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.B1), Value = "3" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.B2), Value = "4" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.C1), Value = "5" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.C2), Value = "6" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.E), Value = "7" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.Good), Value = "8" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.MotherTongue), Value = "9" });
                        items.Add(new SelectListItem() { Text = NLanguageResource.Translate(LangEmployee.Normal), Value = "10" });
                    }
                    else
                    {
                        IList<ForeignLanguageLevelEntity> levels = BaseDAO.GetAll<ForeignLanguageLevelEntity>();
                        foreach (ForeignLanguageLevelEntity q in levels)
                        {
                            items.Add(new SelectListItem()
                            {
                                Value = q.Code.ToString(),
                                Text = q.Name
                            });
                        }                          
                    }                
                    break;
            }
            ViewBag.items = items;
            // The JSON holds the same list stored in ViewBag.
            return Json(items, JsonRequestBehavior.AllowGet);
        }


        [HttpPost]
        public JsonResult CreateFreeText(TargetGroupObjectTypeEnum objectType, string code, TargetGroupCondEnum? condition, string targetValue)
        {
            // Stays null, sent to the client as JSON null, when code is null, the type has no
            // case, or no branch matches the condition.
            string result = null;
            if (code != null)
            {
                switch (objectType)
                {
                    case TargetGroupObjectTypeEnum.Education:
                        EducationDefinitionEntity education = BaseDAO.Get<EducationDefinitionEntity>(code);
                        // For education the sentence follows ParticipantRating, not the condition,
                        // in line with the single condition GetConditions offers for each rating.
                        if (education.ParticipantRating.Equals(ParticipantsRatingEnum.None))
                        {
                            result = string.Format(NLanguageResource.Translate(LangPerformance.X_TrainingParticipation), education.Name);
                        }
                        else if (education.ParticipantRating.Equals(ParticipantsRatingEnum.Exam))
                        {
                            result = string.Format(NLanguageResource.Translate(LangPerformance.X_TrainingPassingEvaluationYX_1), education.Name, targetValue);
                        }
                        else if (education.ParticipantRating.Equals(ParticipantsRatingEnum.Score))
                        {
                            result = string.Format(NLanguageResource.Translate(LangPerformance.X_TrainingAttributedToTheParticipantsEvaluationYX_1), education.Name, targetValue);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Certificate:
                        // Certificate, competence and language codes are numbers, so code is
                        // converted to int before the lookup.
                        var cert= BaseDAO.Get<CertificateEntity>(Convert.ToInt32(code));
                        if (condition.Equals(TargetGroupCondEnum.TakeAScoreCertificate))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.CertificateXWithvalue), cert.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.ObtainCertificate))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.YX_Certificate), cert.Description);
                        }                       
                            break;
                    case TargetGroupObjectTypeEnum.Exam:
                        ExamDefinitionEntity exam = BaseDAO.Get<ExamDefinitionEntity>(code);
                        if (condition.Equals(TargetGroupCondEnum.TakeAScoreExam))
                        {
                            result = string.Format(NLanguageResource.Translate(LangPerformance.YeceScore), exam.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.AttendExam))
                        {
                            result = string.Format(NLanguageResource.Translate(LangPerformance.YesiRatingObtainedTheExam), exam.Description);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.ScoreRangeExam))
                        {
                            result = string.Format(NLanguageResource.Translate(LangPerformance.X_ParticipationInTheExamYX_1), exam.Description, targetValue);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Competence:
                        QualityEntity quality = BaseDAO.Get<QualityEntity>(Convert.ToInt32(code));
                        if (condition.Equals(TargetGroupCondEnum.ObtainCompetence))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.QualityValue_CertificateXScoreYX), quality.Description, targetValue);
                        }
                        else if(condition.Equals(TargetGroupCondEnum.NotPossesses))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.X_QualityDevice_YX_1), quality.Description, targetValue);
                        }
                        break;
                    case TargetGroupObjectTypeEnum.Language:
                        LanguageEntity lang = BaseDAO.Get<LanguageEntity>(Convert.ToInt32(code));
                        if (condition.Equals(TargetGroupCondEnum.SpeakLanguage))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.XLanguageFacility), lang.Description);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.Bigger))
                        {
                            // For example, a language whose Description is English with condition
                            // Bigger and targetValue B2 passes those two values into the
                            // higher-than-level template.
                            result = String.Format(NLanguageResource.Translate(LangPerformance.YesiLanguageXCapacityHigherThanLevel), lang.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.Smaller))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.YesiLanguageXCapacityLowerThanLevel), lang.Description, targetValue);
                        }
                        else if (condition.Equals(TargetGroupCondEnum.Between))
                        {
                            result = String.Format(NLanguageResource.Translate(LangPerformance.YesiLanguageX_1CapacityIsBetween), lang.Description, targetValue);
                        }
                        break;

                }
               
            }
            // No AllowGet is given, which fits this action accepting POST only.
            return Json(result);
        }

    }
}
