using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SurveyTest;
using NHibernate.Transform;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Every method opens and disposes its own NPersister, so no persister state is shared between
    /// calls.
    /// </summary>
    public class SurveyTestRepository : ISurveyTestRepository, IBaseRepository
    {
        public bool AdvertisementHasSurvey(int advertisementId)
        {
            using (var persister = new NPersister())
            {
                // Matches only evaluations with StatusId 2 whose date window includes the current
                // time, inclusive at both ends. ObjectId is a string column, so the id is compared
                // in its ToString form.
                var list =
                       persister.QueryOver<SurveyTestEvalEntity>()
                             .Where(
                                 i =>
                                 i.ObjectTypeByte == Dorlevel.HR.Entity.Common.ObjectTypeEnum.Branch.ToByte() &&
                                 i.ObjectId == advertisementId.ToString() && i.StatusId == 2 &&
                                 i.StartDate <= DateTime.Now && i.EndDate >= DateTime.Now).List()
                             .ToList();

                return list.Count > 0;
            }
        }

        public void DeleteAssignment(int surveyTestId, int accountId)
        {
            using (var persister = new NPersister())
            {
                var list =
                      persister.QueryOver<SurveyTestAssignmentEntity>()
                            .Where(
                                i => i.RelatedPersonId == accountId && i.SurveyTestId == surveyTestId).List().ToList();

                // Only the first matching assignment is deleted, and no match is a silent no-op.
                if (list.Count > 0)
                {
                    persister.Delete(list.First());
                    persister.Commit();
                }

            }
        }

        public SurveyTestEvalEntity GetEvaluationByAdvertisementId(int advertisementId)
        {
            using (var persister = new NPersister())
            {
                var list =
                       persister.QueryOver<SurveyTestEvalEntity>()
                             .Where(
                                 i =>
                                 i.ObjectTypeByte == Dorlevel.HR.Entity.Common.ObjectTypeEnum.Branch.ToByte() &&
                                 i.ObjectId == advertisementId.ToString()).List().ToList();

                return list.FirstOrDefault();
            }
        }

        public int CreateGetAssignmentId(int accountId, int surveyTestId, int evaluationId)
        {
            using (var persister = new NPersister())
            {
                var obj = new SurveyTestAssignmentEntity
                    {
                        SurveyTestId = surveyTestId,
                        RelatedPersonId = accountId,
                        RelatedEvalId = evaluationId,
                        AssignmentDate = DateTime.Now,
                        StatusId = 2
                    };
          
                // AssignmentId is read only after Save and Commit, so the returned value is
                // whatever persisting the entity set.
                persister.Save(obj);

                persister.Commit();

                return obj.AssignmentId;
            }
        }

        public int GetAssignmentId(int accountId, int surveyTestId)
        {
            using (var persister = new NPersister())
            {
                var list =
                      persister.QueryOver<SurveyTestAssignmentEntity>()
                            .Where(
                                i => i.RelatedPersonId == accountId && i.SurveyTestId == surveyTestId).List().ToList();

                if (list.Count > 0)
                {
                    return list.First().AssignmentId;
                }

                // -1 means no assignment exists for this account and survey, so callers must check
                // for it before using the id.
                return -1;
            }
        }

        public SurveyTestAssignmentEntity GetAssignmentById(int assignmentId)
        {
            using (var persister = new NPersister())
            {
                var list =
                      persister.QueryOver<SurveyTestAssignmentEntity>()
                            .Where(
                                i => i.AssignmentId == assignmentId).List().ToList();

                return list.FirstOrDefault();
            }
        }

        public IList<SurveyTestAssignmentEntity> GetSurveyEvaluationList(int surveyTestId, int evaluationId, bool onlyCompletedSurveys = false)
        {
            using (var persister = new NPersister())
            {
                var list =
                       persister.QueryOver<SurveyTestAssignmentEntity>()
                             .Where(
                                 i =>
                                 i.RelatedEvalId == evaluationId && i.StatusId == 1).List().ToList
                             ();

                return list;
            }
        }

        public string GetRespondentName(int id)
        {
            using (var persister = new NPersister())
            {
                var emp = persister.Get<EmployeeEntity>(id);
                return emp.NameSurname;
            }
        }

        public ArrayList GetChoiceIdsWithSubQuestion(int surveyTestId)
        {
            ArrayList list;

            using (var persister = new NPersister())
            {
                // The named query's list result is cast straight to ArrayList, and the cast throws
                // if the runtime type differs.
                list =
                    (ArrayList)
                    persister.GetNamedQuery("GETCHOICEIDSWITHSUBQUESTION")
                             .SetInt32("SURVEYTESTID", surveyTestId).List();

                persister.Commit();
            }

            return list;
        }

        public void SaveOrUpdateWithPoint(SurveyTestEntity surveyTest,double score)
        {
            using (var persister = new NPersister())
            {
                // The score is written onto the caller's entity before saving, so the passed
                // object is changed too.
                surveyTest.TotalScore = score;
                persister.SaveOrUpdate(surveyTest);
                persister.Commit();
            }
        }

        public SurveyTestEntity GetById(int surveyTestId)
        {
            using (var persister = new NPersister())
            {
                var list =
                persister.QueryOver<SurveyTestEntity>()
                      .Where(
                          i =>
                          i.Code == surveyTestId).List().ToList();

                return list.FirstOrDefault();
            }
        }

        /// <summary>
        /// gets questions of parent question after sorts its order but if question id send questionSubQuestion contains and return
        /// </summary>
        public IList<SurveyTestQuestionEntity> GetQuestions(int surveyTestId, long questionId = -1)
        {
            using (var persister = new NPersister())
            {
                IList<SurveyTestQuestionEntity> list;

                // The default of -1 selects the top-level questions, those without a parent
                // choice. Any other value selects that single question within the survey.
                if (questionId == -1)
                {
                    list =
                            persister.QueryOver<SurveyTestQuestionEntity>()
                                .Where(
                                    c => c.ParentChoiceId == null && c.SurveyTestId == surveyTestId).List();
                }
                else
                {
                    list =
                            persister.QueryOver<SurveyTestQuestionEntity>()
                                .Where(
                                    c => c.QuestionId == questionId && c.SurveyTestId == surveyTestId).List();
                }

                // Ordered questions come first in descending QuestionOrder, followed by unordered
                // ones in query order. For example, orders 1, null, 3 give 3, 1, null.
                var newList = list.Where(c => c.QuestionOrder != null).OrderByDescending(c => c.QuestionOrder).ToList();

                var tempList = list.Where(c => c.QuestionOrder == null).ToList();

                newList.AddRange(tempList);
                return newList;
            }
        }

        public IList<SurveyTestChoiceEntity> GetChoices(long questionId)
        {
            using (var persister = new NPersister())
            {
                var list =
                       persister.QueryOver<SurveyTestChoiceEntity>()
                             .Where(
                                 c => c.QuestionId == questionId).List();

                return list;
            }
        }

        public IList<SurveyTestAnswerEntity> GetAnswers(long assignmentId)
        {
            using (var persister = new NPersister())
            {
                var list =
                       persister.QueryOver<SurveyTestAnswerEntity>()
                             .Where(
                                 c => c.AssignmentId == assignmentId).List();

                return list;
            }
        }

        public string GetHeader(int surveyTestId)
        {
            using (var persister = new NPersister())
            {
                var list =
                       persister.QueryOver<SurveyTestEntity>()
                             .Where(
                                 c => c.Code == surveyTestId).List();

                // First throws when no survey has this code.
                return list.First().HtmlHeader;
            }
        }

        public IList<SurveyTestQuestionEntity> GetSubQuestionsByChoiceId(int choiceId)
        {
            using (var persister = new NPersister())
            {
                var list =
                       persister.QueryOver<SurveyTestQuestionEntity>()
                             .Where(
                                 c => c.ParentChoiceId == choiceId).List();

                return list;
            }
        }

        public void UpdateAssignStatusById(int assignmentId, int statusId)
        {
            using (var persister = new NPersister())
            {
                var assign =
                       persister.QueryOver<SurveyTestAssignmentEntity>()
                             .Where(
                                 c => c.AssignmentId == assignmentId).List().First();

                assign.StatusId = statusId;
                // EndDate is stamped on every status change, not only on completion.
                assign.EndDate = DateTime.Now;

                persister.Update(assign);
                persister.Commit();
            }
        }

        public bool DeletePreviousAnswersAndSave(int assignmentId, List<SurveyTestAnswerEntity> answerList)
        {
            // Any exception rolls back the outer transaction and is reported as false rather than
            // rethrown.
            using (var transaction = Dorlevel.Framework.Persister.Transaction.NTransaction.BeginTransaction())
            {
                try
                {
                    using (var persister = new NPersister())
                    {
                        var list =
                              (ArrayList)
                              persister.GetNamedQuery("DELETESURVEYTESTANSWERSOFASSIGN")
                                     .SetInt64("ASSIGNMENTID", assignmentId).List();

                        // The delete is committed before the new answers are saved, so the old
                        // answers are removed first.
                        persister.Commit();

                        foreach (var answer in answerList)
                        {
                            persister.Save(answer);
                        }

                        persister.Commit();
                    }

                    transaction.Commit();

                    return true;
                }
                catch
                {
                    transaction.Rollback();
                    return false;
                }
            }
        }

        public IList<SurveyTestAssignmentEntity> GetAssignedSurveyList(int employeeId)
        {
            using (var persister = new NPersister())
            {
                // Only assignments whose date window includes the current time are returned,
                // inclusive at both ends.
                var list =
                       persister.QueryOver<SurveyTestAssignmentEntity>()
                             .Where(
                                 i =>
                                 i.RelatedPersonId == employeeId && i.StartDate <= DateTime.Now &&
                                 i.EndDate >= DateTime.Now).List();

                return list;
            }
        }

        /// <summary>
        /// Counts the top-level questions that have a filled answer. An answer counts when it has
        /// free text, a choice, or a date other than SqlDateTime.MinValue.
        /// </summary>
        public int GetAnsweredParentQuestionCount(int surveyTestId, int assignmentId)
        {
            var parentQuestions = GetQuestions(surveyTestId);
            var answers = GetAnswersOfParentQuestions(surveyTestId, assignmentId);

            int count = 0;
            foreach (var parentQuestion in parentQuestions)
            {
                var anw = answers.Where(i => i.QuestionId == parentQuestion.QuestionId);

                if (anw.Count() > 0)
                {
                    // Only the first answer for each question is checked.
                    var answer = anw.First();
                    if (!string.IsNullOrWhiteSpace(answer.FreeTextArea)
                        || answer.ChoiceId != null
                        || (answer.DateArea.HasValue && answer.DateArea.Value != System.Data.SqlTypes.SqlDateTime.MinValue.Value))
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Restricts the assignment's answers to those for top-level questions of the survey.
        /// </summary>
        public IList<SurveyTestAnswerEntity> GetAnswersOfParentQuestions(int surveyTestId, int assignmentId)
        {
            var parentQuestionIdList =
                    from i in GetQuestions(surveyTestId)
                    select i.QuestionId;

            var answers =
                (from i in GetAnswers(assignmentId)
                 where (parentQuestionIdList).Contains(i.QuestionId)
                 select i).ToList();

            return answers;
        }
    }
}
