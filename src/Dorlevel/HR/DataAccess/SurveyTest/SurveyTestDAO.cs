/*
 * Reads and writes surveys, their questions, their choices and the sub-questions hung off choices,
 * and also the assignments of a survey to people and the answers those people give. Questions form
 * a two-level tree. A top-level question has a null ParentChoiceId, and a sub-question is stored
 * as an ordinary question row whose ParentChoiceId is a choice of its parent. ConvertToQuestion
 * and ConvertToSubQuestion map between that row and the Sub-prefixed shape that callers edit. The
 * save and update paths first compute each question's score range with CalculateMaxAndMinScores,
 * then write the question, then write its choices so they can take its QuestionId.
 * SaveSurveyAssignment writes one evaluation row per call and, for each recognised target type
 * other than Role, fans it out into one assignment per matched person, each pointing back at the
 * evaluation's EvaluationId.
 */
namespace Dorlevel.HR.DataAccess.SurveyTest
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using NHibernate.SqlCommand;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Criteria;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Transaction;
    using Dorlevel.HR.DataAccess.Employee;
    using Dorlevel.HR.DTO.SurveyTest;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Recruit;
    using Dorlevel.HR.Entity.SurveyTest;
    using Dorlevel.HR.Lib;
    using NHibernate.Criterion;

    /// <summary>
    /// Anket işlemleri için kullanılan DAO yapısı
    /// </summary>
    public class SurveyTestDAO
    {
        /// <summary>
        /// Belirtilen anketi geri döner
        /// </summary>
        /// <param name="surveyId">Anket Id si</param>
        public static SurveyTestEntity GetSurvey(int surveyId)
        {
            // The surveyId argument is matched against the Code column, not against SurveyTestId.
            // When several surveys share a code, only the first one returned by the query is used.
            var conj = Restrictions.Conjunction();

            conj.Add(Restrictions.Eq("Code", surveyId));

            var currentSurvey = BaseDAO.GetEntitiesByCriteria<SurveyTestEntity>(conj);

            if (currentSurvey.Count == 0)
            {
                return null;
            }

            // AsGeneral is derived here from EntityId: -1 gives 1 and any other value gives 2, so
            // EntityId 5 yields AsGeneral 2. CheckAndGetSurvey runs the same query but does not
            // set this value.
            currentSurvey[0].AsGeneral = currentSurvey[0].EntityId == -1 ? 1 : 2;

            return currentSurvey[0];
        }

        /// <summary>
        /// SurveyTest Anket Alt sorularını Anket sorusuna çeviriyor
        /// </summary>
        /// <param name="surveyTestId">anket soru id si</param>
        /// <param name="choiceId">üst seçenek id si</param>
        /// <param name="subQuestion">alt soru</param>
        /// <returns>sorunun alt sorusu</returns>
        public static SurveyTestQuestionEntity ConvertToQuestion(int surveyTestId, int choiceId, SurveyTestSubQuestionEntity subQuestion)
        {
            // Maps the Sub-prefixed fields onto a question row field by field. The survey id and
            // parent choice come from the parameters, not from the sub-question's own
            // SubSurveyTestId and SubParentChoiceId, so the caller decides where the row attaches.
            // QuestionId is taken from SubQuestionId, so a SubQuestionId reset to 0 becomes
            // QuestionId 0.
            return new SurveyTestQuestionEntity
            {
                ChoiceArray = subQuestion.SubChoiceArray,
                ChoiceList = subQuestion.SubChoiceList,
                ChoiceScoreArray = subQuestion.SubChoiceScoreArray,
                Duration = subQuestion.SubDuration,
                GroupId = subQuestion.SubGroupId,
                HtmlDesc = subQuestion.SubHtmlDesc,
                IsMandatory = subQuestion.SubIsMandatory,
                ParentChoiceId = choiceId,
                QuestionOrder = subQuestion.SubQuestionOrder,
                QuestionTypeId = subQuestion.SubQuestionTypeId,
                Weight = subQuestion.SubWeight,
                SurveyTestId = surveyTestId,
                QuestionId = subQuestion.SubQuestionId
            };
        }

        /// <summary>
        /// Anketi kopyalar
        /// </summary>
        /// <param name="current">Kopyalanacak anket</param>
        /// <returns>yeni anketin id si</returns>
        public static int CopySurveyTest(SurveyTestEntity current)
        {
            // The same entity object becomes the copy. The original id is kept here because
            // SurveyTestId is cleared before Save, and after Save current.SurveyTestId holds the
            // new survey's id, which is what the question loop below and the return value use.
            var currentId = current.SurveyTestId;

            current.SurveyTestId = 0;

            // The copy proceeds only when EndDate is not before StartDate. Otherwise the method
            // returns 0 without saving anything, although the passed entity already has
            // SurveyTestId set to 0 by then.
            if (current.EndDate >= current.StartDate)
            {
                // Every copy is stored with TargetTypeId 1, the same value AddEditSurvey writes.
                current.TargetTypeId = 1;

                try
                {
                    BaseDAO.Save(current);
                }
                catch (NHibernate.Exceptions.GenericADOException ex)
                {
                    // NHibernate's GenericADOException is rethrown as a plain Exception that
                    // carries only the inner exception's message. When this happens, no questions
                    // are copied.
                    throw new Exception(ex.InnerException.Message);
                }

                // Reads only the top-level questions of the original survey (ParentChoiceId null).
                // Sub-questions are reached below through each choice.
                var currentQuestions = GetAllParentQuestionsOfSurvey(currentId);
                foreach (var q in currentQuestions)
                {
                    q.SurveyTestId = current.SurveyTestId;
                    // The original QuestionId must be read before it is reset to 0 further down,
                    // because the choices are looked up by that original id.
                    var qId = q.QuestionId;
                    var choiceList = GetChoicesOfQuestion(qId);

                    foreach (var choice in choiceList)
                    {
                        // Sub-questions are found through the original ChoiceId, so this lookup
                        // has to run before choice.ChoiceId is zeroed after this loop.
                        var subQList = GetSubQuestionsOfChoice(choice.ChoiceId);
                        foreach (var subQ in subQList)
                        {
                            // The sub-question's choices are fetched while SubQuestionId still
                            // holds the original id, which is why this comes before SubQuestionId
                            // is reset.
                            var subChoiceList = GetChoicesOfQuestion(subQ.SubQuestionId);
                            if (subChoiceList != null)
                            {
                                foreach (var subChoice in subChoiceList)
                                {
                                    // Choice ids are reset to 0 in the same way as the survey id
                                    // above, so the copied rows do not carry the original ids into
                                    // SaveQuestion.
                                    subChoice.ChoiceId = 0;
                                }

                                // The cast requires the query to hand back a List at runtime. Any
                                // other IList implementation would throw InvalidCastException.
                                subQ.SubChoiceList = (List<SurveyTestChoiceEntity>)subChoiceList;
                            }

                            // Sub-questions are re-pointed at the new survey. SaveQuestion uses
                            // current.SurveyTestId when it converts them, so the copy's
                            // sub-question rows land under the new survey.
                            subQ.SubSurveyTestId = current.SurveyTestId;
                            subQ.SubQuestionId = 0;
                        }

                        // Attaching the rebuilt sub-questions to the choice is how SaveQuestion
                        // finds them, since it walks choice.SubQuestionList to write sub-question
                        // rows.
                        choice.SubQuestionList = subQList != null ? (List<SurveyTestSubQuestionEntity>)subQList : null;
                        choice.ChoiceId = 0;
                    }

                    q.ChoiceList = choiceList != null ? (List<SurveyTestChoiceEntity>)choiceList : null;
                    q.QuestionId = 0;
                    // SaveQuestion signals failure by rolling back that one question and returning
                    // 0. The loop moves on to the next question either way, and the method still
                    // returns the new survey id.
                    SaveQuestion(q);
                }

                return current.SurveyTestId;
            }

            // Reached only when EndDate is before StartDate.
            return 0;
        }

        /// <summary>
        /// Anketi siler
        /// </summary>
        /// <param name="currentSurvey">Silinecek anket</param>
        /// <returns>başarılı ise</returns>
        public static bool DeleteSurvey(SurveyTestEntity currentSurvey)
        {
            // Each top-level question is removed through DeleteQuestion before the survey row, so
            // the survey row is deleted last.
            var currentQuestions = GetAllParentQuestionsOfSurvey(currentSurvey.SurveyTestId);

            foreach (var q in currentQuestions)
            {
                DeleteQuestion(q.QuestionId);
            }

            BaseDAO.Delete(currentSurvey);
            // Returns true whenever no exception is thrown; the true or false results of
            // DeleteQuestion do not affect it.
            return true;
        }

        /// <summary>
        /// Degerlendirilmis anketi siler
        /// </summary>
        /// <param name="currentSurvey">Silinecek anket değerlendirme</param>
        /// <returns>başarılı ise</returns>
        public static bool DeleteImplementedSurvey(SurveyTestEvalEntity currentSurvey)
        {
            // Removes only the evaluation row passed in. Nothing here touches assignment rows that
            // point at it through RelatedEvalId.
            BaseDAO.Delete(currentSurvey);
            return true;
        }

        /// <summary>
        /// o anket için yapılmış tüm yönlendirmeleri getirir
        /// </summary>
        /// <param name="surveyTestId">anket id si</param>
        /// <returns>o ankete ait değerlendirmeler</returns>
        public static IList<SurveyTestAssignmentEntity> GetAllAssignmentsOfThatSurvey(int surveyTestId)
        {
            var conj = Restrictions.Conjunction();
            // Filters by SurveyTestId alone, so the result includes the assignments of every
            // evaluation created for this survey, not just one.
            conj.Add(Restrictions.Eq("SurveyTestId", surveyTestId));

            var sur = BaseDAO.GetEntitiesByCriteria<SurveyTestAssignmentEntity>(conj, 10, true);

            return sur;
        }

        /// <summary>
        /// Max ve min değerleri hesaplar
        /// </summary>
        /// <param name="current">Mevcut soru</param>
        /// <param name="maxScore">Soru için maksimum puan</param>
        /// <param name="minScore">Soru için minimum puan</param>
        private static void CalculateMaxAndMinScores(SurveyTestQuestionEntity current, out double maxScore, out double minScore)
        {
            // Both bounds start at the opposite extreme so that the first real score replaces
            // them. If no choice contributes a score (an empty ChoiceList, or every Score null),
            // maxScore stays double.MinValue and minScore stays double.MaxValue, and those are the
            // values callers store.
            maxScore = double.MinValue;
            minScore = double.MaxValue;

            // Only QuestionTypeId 1 is scored from its choices; every other type gets 0 for both
            // bounds. For type 1, ChoiceList must be non-null, because iterating a null list
            // throws. In SaveQuestion and UpdateQuestion that exception is caught and turned into
            // a rollback.
            if (current.QuestionTypeId == 1)
            {
                foreach (var choice in current.ChoiceList)
                {
                    if (choice.SubQuestionList == null || choice.SubQuestionList.Count == 0)
                    {
                        // A choice with no sub-questions contributes its own Score. A lifted
                        // comparison against a null Score is false, so null scores never replace a
                        // bound. Scores 2, null and 5 give max 5 and min 2.
                        maxScore = choice.Score > maxScore && choice.Score != null ? choice.Score.Value : maxScore;
                        minScore = choice.Score < minScore && choice.Score != null ? choice.Score.Value : minScore;
                    }
                    else
                    {
                        // A choice that has sub-questions contributes their ranges instead of its
                        // own Score. For example, a choice with Score 10 and one sub-question
                        // scored 1 to 4 widens the parent range to cover 1 to 4, and 10 is
                        // ignored.
                        foreach (var subQ in choice.SubQuestionList)
                        {
                            double subMaxScore = double.MinValue;
                            double subMinScore = double.MaxValue;
                            // The sub-question is converted to question shape so the same method
                            // can recurse on it. Recursion goes deeper only if that sub-question's
                            // choices carry their own SubQuestionList.
                            var tempQ = ConvertToQuestion(current.SurveyTestId, choice.ChoiceId, subQ);

                            // alt soru için hesapla
                            CalculateMaxAndMinScores(tempQ, out subMaxScore, out subMinScore);

                            // The computed range is held on the temporary question only, which
                            // lets the nullable checks below reuse it. It is not written back to
                            // subQ.
                            tempQ.MaxScore = subMaxScore;
                            tempQ.MinScore = subMinScore;

                            // A sub-question of a type other than 1 contributes 0 to both bounds,
                            // which pulls 0 into the parent's range. Sub-questions of type 2 and
                            // one scored 3 to 7 give the parent a range of 0 to 7.
                            maxScore = (double)tempQ.MaxScore > maxScore && tempQ.MaxScore != null ? tempQ.MaxScore.Value : maxScore;
                            minScore = (double)tempQ.MinScore < minScore && tempQ.MinScore != null ? tempQ.MinScore.Value : minScore;
                        }
                    }
                }
            }
            else
            {
                // diğer soru tipleri için pas geç
                maxScore = 0;
                minScore = 0;
            }
        }

        /// <summary>
        /// Belirtilen soruyu kaydeder
        /// </summary>
        /// <param name="current">kaydedilecek Soru</param>
        /// <returns> Kayıt edilirse Id, aksi takdirde 0 dönderir</returns>
        public static long SaveQuestion(SurveyTestQuestionEntity current)
        {
            // The question, its choices, the sub-question rows and their choices are all saved in
            // one transaction. Any exception rolls the whole set back, and the method then returns
            // 0 instead of throwing.
            using (NTransaction transact = NTransaction.BeginTransaction())
            {
                try
                {
                    double maxScore;
                    double minScore;

                    // The range is computed first so that MaxScore and MinScore are written
                    // together with the question row.
                    CalculateMaxAndMinScores(current, out maxScore, out minScore);

                    current.MaxScore = maxScore;
                    current.MinScore = minScore;

                    // Once saved, current.QuestionId serves as the foreign key for the choices, so
                    // the question has to be saved before the choice loop.
                    BaseDAO.Save(current);

                    if (current.ChoiceList != null)
                    {
                        foreach (var choice in current.ChoiceList)
                        {
                            // Each choice takes the parent's QuestionId and is saved before its
                            // sub-questions. Its saved ChoiceId then becomes their ParentChoiceId.
                            choice.QuestionId = current.QuestionId;
                            BaseDAO.Save(choice);

                            if (choice.SubQuestionList != null)
                            {
                                foreach (var subQ in choice.SubQuestionList)
                                {
                                    // The sub-question becomes a question row of the same survey
                                    // whose ParentChoiceId is the choice just saved.
                                    SurveyTestQuestionEntity toQuestion = ConvertToQuestion(current.SurveyTestId, choice.ChoiceId, subQ);
                                    BaseDAO.Save(toQuestion);

                                    // The sub-question must arrive with a non-null choice list,
                                    // which may be empty. A null list throws here and rolls back
                                    // the whole save.
                                    foreach (var c in toQuestion.ChoiceList)
                                    {
                                        c.QuestionId = toQuestion.QuestionId;
                                        BaseDAO.Save(c);
                                    }
                                }
                            }
                        }
                    }

                    transact.Commit();
                    // After Commit this is the id the question row was saved under; callers treat
                    // any value above 0 as success.
                    return current.QuestionId;
                }
                catch
                {
                    transact.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Anketteki sıralanmış parent olanları getirir
        /// </summary>
        /// <param name="surveyTestId">the survey test's id</param>
        /// <param name="questionId">direction question id</param>
        /// <param name="fullFetch">diger klasslari cagirsin mı</param>
        public static IList<SurveyTestQuestionEntity> GetAllParentQuestionsOfSurvey(int surveyTestId, long questionId = -1, bool fullFetch = false)
        {
            // This method has two modes. With the default questionId of -1 it returns every
            // top-level question of the survey (ParentChoiceId null). With a specific id it
            // returns only that question, still limited to this survey, whether or not the
            // question is top-level.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("SurveyTestId", surveyTestId));

            if (questionId != -1)
            {
                conj.Add(Restrictions.Eq("QuestionId", questionId));
            }
            else
            {
                conj.Add(Restrictions.IsNull("ParentChoiceId"));
            }

            IList<SurveyTestQuestionEntity> questionList = BaseDAO.GetEntitiesByCriteria<SurveyTestQuestionEntity>(conj, 10, true);

            if (questionList != null)
            {
                // Questions that have a QuestionOrder are sorted ascending and come first; those
                // without one follow in query order. For example, orders 3, null and 1 come back
                // as 1, 3, null.
                var withQOrder = questionList.Where(q => q.QuestionOrder.HasValue).ToList();
                var noQOrder = questionList.Where(q => !q.QuestionOrder.HasValue).ToList();
                withQOrder = withQOrder.OrderBy(q => q.QuestionOrder).ToList();
                withQOrder.AddRange(noQOrder);

                // fullFetch fills in ChoiceList, then each choice's SubQuestionList, then each
                // sub-question's SubChoiceList. That costs one query per question, one per choice
                // and one per sub-question.
                if (fullFetch)
                {
                    foreach (var q in withQOrder)
                    {
                        var choiceList = GetChoicesOfQuestion(q.QuestionId);

                        // A null choice result becomes an empty list so the loop below can run. A
                        // null sub-choice result, by contrast, is stored as null.
                        q.ChoiceList = choiceList != null ? (List<SurveyTestChoiceEntity>)choiceList : new List<SurveyTestChoiceEntity>();
                        foreach (var c in q.ChoiceList)
                        {
                            // GetSubQuestionsOfChoice always builds and returns a List, so this
                            // cast holds.
                            c.SubQuestionList = (List<SurveyTestSubQuestionEntity>)GetSubQuestionsOfChoice(c.ChoiceId);
                            foreach (var sub in c.SubQuestionList)
                            {
                                var subChoices = GetChoicesOfQuestion(sub.SubQuestionId);
                                sub.SubChoiceList = subChoices != null ? (List<SurveyTestChoiceEntity>)subChoices : null;
                            }
                        }
                    }
                }

                return withQOrder;
            }

            // Null is returned only when the query itself yields null; an empty result comes back
            // as an empty list.
            return null;
        }

        /// <summary>
        /// Sorunun seçenek listesini getirir
        /// </summary>
        /// <param name="questionId">soru id si</param>
        /// <returns>seçenek listesi</returns>
        public static IList<SurveyTestChoiceEntity> GetChoicesOfQuestion(long questionId = -1)
        {
            // Called with no argument, this queries QuestionId -1. UpdateQuestion pairs incoming
            // choices with this result by position, so the order of the result matters there.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("QuestionId", questionId));

            return BaseDAO.GetEntitiesByCriteria<SurveyTestChoiceEntity>(conj, 10, true);
        }

        /// <summary>
        /// Seçenekteki tüm alt soruları bulur
        /// </summary>
        /// <param name="choiceId">hangi seçeneğin alt soruları</param>
        /// <returns>alt sorular</returns>
        public static IList<SurveyTestSubQuestionEntity> GetSubQuestionsOfChoice(int choiceId)
        {
            // Sub-questions are question rows whose ParentChoiceId equals the given choice. Unlike
            // GetAllParentQuestionsOfSurvey, no QuestionOrder sorting is applied. Callers that
            // need a sub-question's choices load them separately with
            // GetChoicesOfQuestion(SubQuestionId).
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("ParentChoiceId", choiceId));
            IList<SurveyTestQuestionEntity> entityList = BaseDAO.GetEntitiesByCriteria<SurveyTestQuestionEntity>(conj, 10, true);

            // A new list is always returned, empty when the choice has no sub-questions, so
            // callers can iterate it without a null check.
            var newEntityList = new List<SurveyTestSubQuestionEntity>();
            foreach (var e in entityList)
            {
                var newEntity = ConvertToSubQuestion(choiceId, e);
                newEntityList.Add(newEntity);
            }

            return newEntityList;
        }

        /// <summary>
        /// Bir anket sorusunu alt soruya çevirir
        /// </summary>
        /// <param name="choiceId">seçenek id si</param>
        /// <param name="question">anket sorusu</param>
        /// <returns>alt soru</returns>
        public static SurveyTestSubQuestionEntity ConvertToSubQuestion(int choiceId, SurveyTestQuestionEntity question)
        {
            // This is the reverse of ConvertToQuestion. SubSurveyTestId comes from the question
            // itself, but SubParentChoiceId comes from the parameter rather than from
            // question.ParentChoiceId. MaxScore and MinScore are not mapped in either direction.
            return new SurveyTestSubQuestionEntity
            {
                SubChoiceArray = question.ChoiceArray,
                SubChoiceList = question.ChoiceList,
                SubChoiceScoreArray = question.ChoiceScoreArray,
                SubDuration = question.Duration,
                SubGroupId = question.GroupId,
                SubHtmlDesc = question.HtmlDesc,
                SubIsMandatory = question.IsMandatory,
                SubParentChoiceId = choiceId,
                SubQuestionOrder = question.QuestionOrder,
                SubQuestionTypeId = question.QuestionTypeId,
                SubWeight = question.Weight,
                SubSurveyTestId = question.SurveyTestId,
                SubQuestionId = question.QuestionId
            };
        }

        /// <summary>
        /// Anket soru tiplerini getirir
        /// </summary>
        /// <returns>Soru tipleri liste halinde</returns>
        public static IList<SurveyTestQuestionTypeEntity> GetSurveyQuestionTypes()
        {
            // An empty conjunction adds no restriction, so every question type row is returned.
            var conj = Restrictions.Conjunction();
            return BaseDAO.GetEntitiesByCriteria<SurveyTestQuestionTypeEntity>(conj);
        }

        /// <summary>
        /// Verilen ID'ye sahip anketi bulur
        /// </summary>
        /// <param name="surveyId">whose id is this</param>
        /// <returns>aranan anketi</returns>
        public static SurveyTestEntity CheckAndGetSurvey(int surveyId)
        {
            // Runs the same Code lookup as GetSurvey, but tolerates a null result and leaves
            // AsGeneral as loaded.
            var conj = Restrictions.Conjunction();

            conj.Add(Restrictions.Eq("Code", surveyId));

            var currentSurvey = BaseDAO.GetEntitiesByCriteria<SurveyTestEntity>(conj);

            if (currentSurvey == null || currentSurvey.Count == 0)
            {
                return null;
            }

            return currentSurvey[0];
        }

        /// <summary>
        /// Anket degerlendirme sayisini getirir
        /// </summary>
        /// <param name="surveyTestId">Which survey test id</param>
        /// <param name="onlyCompletedSurveys">Sadece cevaplanmis ise</param>
        /// <returns>Kac adet </returns>
        public static int GetSurveyEvalCount(int surveyTestId, bool onlyCompletedSurveys = false)
        {
            // Counts assignment rows, not evaluations, for this survey that have a single status.
            // true selects StatusId 1 and the default false selects StatusId 2. No single call
            // counts both statuses.
            NCriteria nc;

            if (onlyCompletedSurveys)
            {
                nc = new NCriteria("SurveyTestId", NCrType.Eq, surveyTestId) &
                      new NCriteria("StatusId", NCrType.Eq, 1);
            }
            else
            {
                nc = new NCriteria("SurveyTestId", NCrType.Eq, surveyTestId) &
                      new NCriteria("StatusId", NCrType.Eq, 2);
            }

            var evalCount = BaseDAO.GetEntitiesCountByFilter<SurveyTestAssignmentEntity>(nc);

            return evalCount;
        }

        /// <summary>
        /// Anket soruları ve şıkları degistirilebilir mi
        /// </summary>
        /// <param name="surveyTestId">Whose survey</param> 
        /// <returns>evet mi degil mi</returns>
        public static bool IsSurveyEditable(int surveyTestId)
        {
            // Adds the StatusId 2 count to the StatusId 1 count. Any assignment in either status
            // makes the survey read-only, while assignments with other status values are ignored.
            // Counts of 0 and 3 sum to 3, so the result is false.
            var evalCount = GetSurveyEvalCount(surveyTestId) + GetSurveyEvalCount(surveyTestId, true);

            if (evalCount > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Update Subquestion
        /// </summary>
        /// <param name="previous">Previous question</param>
        public static void UpdateSubQuestion(SurveyTestSubQuestionEntity previous)
        {
            var question = ConvertToQuestion(previous.SubSurveyTestId, previous.SubParentChoiceId, previous);
        }

        /// <summary>
        /// Add new subquestion
        /// </summary>
        /// <param name="newSubQuestion">new subquestion</param>
        public static void AddNewSubQuestion(SurveyTestSubQuestionEntity newSubQuestion)
        {
            // The sub-question is saved as a question row of its own survey, under its
            // SubParentChoiceId, through SaveQuestion. Its score range and its choices are
            // therefore handled in that method's single transaction.
            var subQ = ConvertToQuestion(newSubQuestion.SubSurveyTestId, newSubQuestion.SubParentChoiceId, newSubQuestion);
            var sId = subQ.SurveyTestId;
            var choiceId = subQ.ParentChoiceId.Value;
            // SaveQuestion returns 0 when it rolled back and the saved QuestionId otherwise.
            if (SaveQuestion(subQ) > 0)
            {
                var conj2 = Restrictions.Conjunction();
                conj2.Add(Restrictions.Eq("ChoiceId", choiceId));

                var choiceEntity2 = BaseDAO.GetEntitiesByCriteria<SurveyTestChoiceEntity>(conj2);

                var appId = choiceEntity2[0].QuestionId.Value;
            }
        }

        /// <summary>
        /// Checks whether a survey already exits with given id
        /// </summary>
        /// <param name="surveyId">which code</param>
        /// <returns>if exits return true else return false</returns>
        public static bool CheckSurveyId(int surveyId)
        {
            // Despite the parameter name, this matches the Code column. It returns true when at
            // least one survey has that code.
            var conj = Restrictions.Conjunction();

            conj.Add(Restrictions.Eq("Code", surveyId));

            var currentSurvey = BaseDAO.GetEntitiesByCriteria<SurveyTestEntity>(conj);

            if (currentSurvey == null || currentSurvey.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Soruyu siler
        /// </summary>
        /// <param name="questionId">Question id</param>
        /// <returns>Silinmis ise true</returns>
        public static bool DeleteQuestion(long questionId)
        {
            // Runs the DELETESURVEYTESTQUESTION named query in its own persister and commits it
            // immediately. The result is true exactly when List() returned no rows. Exceptions
            // propagate to the caller.
            ArrayList debugArrayList;
            using (NPersister persist = new NPersister())
            {
                debugArrayList = new ArrayList(persist.GetNamedQuery("DELETESURVEYTESTQUESTION").SetInt64("QUESTIONID", questionId).List());
                persist.Commit();
            }

            if (debugArrayList.Count == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sorunun icindeki degerleri yeniler
        /// </summary>
        /// <param name="current">Yenilenen soru</param>
        /// <returns>başarılı ise</returns>
        public static bool UpdateQuestion(SurveyTestQuestionEntity current)
        {
            // The stored row is read in a short-lived persister and evicted from it. Only its
            // QuestionOrder is used, so the stored order always overrides whatever order the
            // caller sends. If the id is not found, q is null and the dereference inside the try
            // below leads to a rollback and false.
            SurveyTestQuestionEntity q;
            using (NPersister Persist = new NPersister())
            {
                q = Persist.Get<SurveyTestQuestionEntity>(current.QuestionId);
                Persist.Evict(q);
            }

            using (NTransaction transact = NTransaction.BeginTransaction())
            {
                try
                {
                    current.QuestionOrder = q.QuestionOrder;

                    double maxScore;
                    double minScore;

                    // The score range is computed from the incoming choices, not the stored ones.
                    CalculateMaxAndMinScores(current, out maxScore, out minScore);

                    current.MaxScore = maxScore;
                    current.MinScore = minScore;

                    BaseDAO.Update(current);

                    // The choices stored for this question, in query order. The loop below pairs
                    // them with the incoming choices by position.
                    var existQChoices = GetChoicesOfQuestion(current.QuestionId);

                    // CompareIndex is a 1-based position, and choices are matched by position
                    // rather than by ChoiceId. With 3 stored and 2 incoming, positions 1 and 2
                    // update in place, the loop ends at 3, and the stored choice at index 2 is
                    // deleted. With 2 stored and 4 incoming, positions 3 and 4 are added as new
                    // choices.
                    var CompareIndex = 1;

                    // güncel gelen choice sayısı ile mevcut arasındaki farkı bul
                    foreach (var currentChoice in current.ChoiceList)
                    {
                        if (CompareIndex > existQChoices.Count)
                        {
                            // yeni bir choice ekle

                            currentChoice.QuestionId = current.QuestionId;
                            // Any id the incoming choice carries is discarded, so it is saved as a
                            // fresh choice attached to this question.
                            currentChoice.ChoiceId = 0;
                            BaseDAO.Save(currentChoice);

                            // Sub-questions are written only for newly added choices. Choices
                            // updated by position in the else branch keep their existing
                            // sub-question rows, and their incoming SubQuestionList is not
                            // applied.
                            if (currentChoice.SubQuestionList != null)
                            {
                                foreach (var subQ in currentChoice.SubQuestionList)
                                {
                                    SurveyTestQuestionEntity toQuestion = ConvertToQuestion(current.SurveyTestId, currentChoice.ChoiceId, subQ);
                                    BaseDAO.Save(toQuestion);

                                    foreach (var c in toQuestion.ChoiceList)
                                    {
                                        c.QuestionId = toQuestion.QuestionId;
                                        BaseDAO.Save(c);
                                    }
                                }
                            }
                        }
                        else
                        {
                            var previousChoice = existQChoices[CompareIndex - 1];
                            // Only HtmlDesc, Score, Weight and MakeComplaint are copied onto the
                            // stored choice; all other fields of the incoming choice are ignored.
                            previousChoice.HtmlDesc = currentChoice.HtmlDesc;
                            previousChoice.Score = currentChoice.Score;
                            previousChoice.Weight = currentChoice.Weight;
                            previousChoice.MakeComplaint = currentChoice.MakeComplaint;
                            BaseDAO.Update(previousChoice);
                        }

                        CompareIndex++;
                    }

                    // Runs when there are more stored choices than incoming ones. The loop starts
                    // at CompareIndex - 1, which equals the incoming count, and removes the
                    // trailing stored choices.
                    if (CompareIndex - 1 < existQChoices.Count)
                    {
                        // artık var olan yeni olandan fazla. O yüzden var olanlardan sil
                        for (int i = CompareIndex - 1; i < existQChoices.Count(); i++)
                        {
                            // DeleteChoice opens its own persister and commits it there.
                            DeleteChoice(existQChoices[i].ChoiceId);
                        }
                    }

                    transact.Commit();
                    return true;
                }
                catch
                {
                    transact.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// Choice'u sil
        /// </summary>
        /// <param name="choiceId">chocie id</param>
        /// <returns>basarılı ise</returns>
        private static bool DeleteChoice(long choiceId)
        {
            // Uses the same pattern as DeleteQuestion with the DELETESURVEYTESTCHOICE named query:
            // true exactly when List() returned no rows. It is called only from UpdateQuestion's
            // trimming loop.
            ArrayList debugArrayList;
            using (NPersister persist = new NPersister())
            {
                debugArrayList = new ArrayList(persist.GetNamedQuery("DELETESURVEYTESTCHOICE").SetInt64("CHOICEID", choiceId).List());
                persist.Commit();
            }

            if (debugArrayList.Count == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Bir Anketi birine yönlendirme
        /// </summary>
        /// <param name="newAssignment">Yapılan yönlendirme</param>
        /// <returns>başarılı mı</returns>
        public static int SaveSurveyAssignment(SurveyTestAssignmentDTO newAssignment)
        {
            // ObjectType is derived from the nullable ObjectTypeByte. If that byte is null, the
            // cast throws InvalidOperationException before anything is saved.
            newAssignment.ObjectType = (DTO.Enums.ObjectTypeEnum)((int)newAssignment.ObjectTypeByte);
            // The survey is loaded by its primary key, SurveyTestId, not by Code.
            var surveyEntity = BaseDAO.Get<SurveyTestEntity>(newAssignment.SurveyTestId);

            // One evaluation row is created per call. Its StartDate and EndDate are copied onto
            // every assignment that the helpers below create.
            var newEval = new SurveyTestEvalEntity
            {
                SurveyTestId = newAssignment.SurveyTestId,
                StartDate = newAssignment.StartDate,
                EndDate = newAssignment.EndDate,
                StatusId = 2                 // hazırlanıyor
            };

            newEval.ObjectTypeByte = newAssignment.ObjectTypeByte.Value;
            newEval.Description = newAssignment.Description;

            newEval.SurveyTest = surveyEntity;

            // Each recognised type sets ObjectId, saves the evaluation, and then creates
            // assignments. The evaluation must be saved first because the assignments copy its
            // EvaluationId. If ObjectType matches no branch, nothing is saved, and the unsaved
            // entity's EvaluationId is returned.
            if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Employee))
            {
                //// ilgili personele atama yapmak için
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                // The helpers return bool, but the results are not used here. The evaluation stays
                // saved even if assignment creation stops partway.
                SaveEmployeeSurveyAssignment(newAssignment, newEval);
            }                        
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.AllEmployees))
            {
                // For AllEmployees, ObjectId is the logged-in company id as a string.
                // SaveAllEmployeeSurveyAssignment filters employees by that same company id, and
                // GetImplementedEval has to match this string form.
                newEval.ObjectId = LogonDetail.Current.CompanyId.ToString();
                BaseDAO.Save(newEval);
                SaveAllEmployeeSurveyAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Education))
            {
                // objectId, seçili realeducationid nin ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveEducationEmployeeSurveyAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.InterviewPlaning))
            {
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveInterviewPlaningSurveyAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.MainRegion))
            {
                // objectId, seçili maincode un ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveMainRegionAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.SubRegion))
            {
                // objectId, seçili subcode un ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveSubRegionAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Section))
            {
                // objectId, seçili reseccode un ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveSectionAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Department))
            {
                // objectId, seçili deppcode un ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveDepartmentAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Unit))
            {
                // objectId, seçili unitcode un ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SaveUnitAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Position))
            {
                // objectId, seçili posicode un ait olduğu bütün çalışanlar
                newEval.ObjectId = newAssignment.ObjectId;
                BaseDAO.Save(newEval);
                SavePositionAssignment(newAssignment, newEval);
            }
            else if (newAssignment.ObjectType.Equals(DTO.Enums.ObjectTypeEnum.Role))
            {
                newEval.ObjectId = newAssignment.ObjectId;
                // For Role the evaluation row is saved, but no assignment rows are created in this
                // method.
                BaseDAO.Save(newEval);
            }

            // The id of the saved evaluation; the assignments created above reference it through
            // RelatedEvalId.
            return newEval.EvaluationId;
        }

        /// <summary>
        /// Ana Bölge yönlendirmeleri kaydeder
        /// </summary>
        /// <param name="newAssignment">assignment</param>
        /// <param name="currentEval">evaluation</param>
        /// <returns>true or false</returns>
        private static bool SaveMainRegionAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            // Each wrapper only chooses the PositionHistoryEntity property that
            // SaveOrganizationAssignment compares with ObjectId. The five sibling wrappers below
            // differ from this one only in that property name.
            return SaveOrganizationAssignment("MainRegionCode", newAssignment, currentEval);
        }

        /// <summary>
        /// Alt Bölge yönlendirmeleri kaydeder
        /// </summary>
        /// <param name="newAssignment">assignment</param>
        /// <param name="currentEval">evaluation</param>
        /// <returns>true or false</returns>
        private static bool SaveSubRegionAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            return SaveOrganizationAssignment("SubRegionCode", newAssignment, currentEval);
        }

        /// <summary>
        /// Bölüm yönlendirmeleri kaydeder
        /// </summary>
        /// <param name="newAssignment">assignment</param>
        /// <param name="currentEval">evaluation</param>
        /// <returns>true or false</returns>
        private static bool SaveSectionAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            return SaveOrganizationAssignment("SectionCode", newAssignment, currentEval);
        }

        /// <summary>
        /// Departman yönlendirmelerini kaydeder
        /// </summary>
        /// <param name="newAssignment">assignment</param>
        /// <param name="currentEval">evaluation</param>
        /// <returns>true or false</returns>
        private static bool SaveDepartmentAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            return SaveOrganizationAssignment("DepartmentCode", newAssignment, currentEval);
        }

        /// <summary>
        /// Birim yönlendirmelerini kaydeder
        /// </summary>
        /// <param name="newAssignment">assignment</param>
        /// <param name="currentEval">evaluation</param>
        /// <returns>true or false</returns>
        private static bool SaveUnitAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            return SaveOrganizationAssignment("UnitCode", newAssignment, currentEval);
        }

        /// <summary>
        /// Pozisyon yönlendirmelerini kaydeder
        /// </summary>
        /// <param name="newAssignment">assignment</param>
        /// <param name="currentEval">evaluation</param>
        /// <returns>true or false</returns>
        private static bool SavePositionAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            // The Position target filters position history by PositionCode against the selected
            // ObjectId.
            return SaveOrganizationAssignment("PositionCode", newAssignment, currentEval);
        }

        /// <summary>
        /// Organizasyonlara asında yönlendirme yapar.
        /// </summary>
        /// <param name="filterField">Hangi alanın filtereleneceği</param>
        /// <param name="newAssignment">Yönlendirme</param>
        /// <param name="currentEval">Değerlendirme</param>
        /// <returns>başarılı ise</returns>
        private static bool SaveOrganizationAssignment(string filterField, SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            // Matches history rows whose chosen organisation field equals ObjectId, combined with
            // a condition on EndDate. filterField is always one of the fixed names passed by the
            // wrappers above.
            var nc = new NCriteria(filterField, NCrType.Eq, newAssignment.ObjectId) 
                     & new NCriteria("EndDate", NCrType.Equal, "");

            // Uses the same 1, 1000 arguments as the other fan-out helpers in this class.
            var posHistoryList = BaseDAO.GetEntitiesByFilterAlias<PositionHistoryEntity>(nc, 1, 1000);

            // One assignment is created per matching history row, with no de-duplication. An
            // employee with two matching rows therefore gets two assignments.
            foreach (var p in posHistoryList)
            {
                SurveyTestAssignmentEntity newAssign = new SurveyTestAssignmentEntity
                {
                    SurveyTestId = newAssignment.SurveyTestId
                };

                // The dates come from the evaluation, StatusId 2 matches the evaluation's initial
                // status, and AssignmentDate is the local time at creation.
                newAssign.EndDate = currentEval.EndDate;
                newAssign.StartDate = currentEval.StartDate;
                newAssign.AssignmentDate = DateTime.Now;
                newAssign.StatusId = 2;
                newAssign.RelatedPersonId = p.EmployeeId;
                
                try
                {
                    // Both the navigation property and the plain RelatedEvalId are set, so the
                    // assignment points at the evaluation that SaveSurveyAssignment has already
                    // saved.
                    newAssign.RelatedEval = currentEval;
                    newAssign.RelatedEvalId = currentEval.EvaluationId;
                    BaseDAO.Save(newAssign);
                }
                catch
                {
                    // The first failing save stops the loop and returns false. Assignments saved
                    // before it are kept, because no transaction is opened here.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reklam Cevaplama Durumu Kaydeder
        /// </summary>
        /// <param name="userId">Reklamın Cevaplanacağı Kullanıcı</param>
        /// <param name="surveyTestId">Anket Şablonu</param>
        /// <param name="evalId">Değerlendirme</param>
        /// <returns>Assignment Id</returns>
        public static int SaveAdvertisementAssignment(int userId, int surveyTestId, int evalId)
        {
            // This is a standalone assignment: the caller supplies the evaluation id. Unlike the
            // fan-out helpers, it sets no StartDate, EndDate or RelatedEval navigation, and a
            // failing save throws instead of returning false.
            var newAssign = new SurveyTestAssignmentEntity()
            {
                SurveyTestId = surveyTestId
            };

            newAssign.RelatedPersonId = userId;
            newAssign.StatusId = 2;
            newAssign.AssignmentDate = DateTime.Now;
            newAssign.RelatedEvalId = evalId;

            BaseDAO.Save(newAssign);
            // The AssignmentId produced by the save.
            return newAssign.AssignmentId;
        }

        /// <summary>
        /// Bir mülakat planlandığı zaman o mülakattaki kişileri değerlendirmek üzere anket atar
        /// </summary>
        /// <param name="newAssignment">yeni atama</param>
        /// <param name="currentEval">mevcut anket degerlendirme</param>
        /// <returns>basarili ise</returns>
        private static bool SaveInterviewPlaningSurveyAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity currentEval)
        {
            // ObjectId is parsed as an int interview code. A non-numeric value throws
            // FormatException, and because the evaluation was already saved by then, it is left
            // with no assignments.
            var nc = new NCriteria("InterviewCode", NCrType.Eq, Convert.ToInt32(newAssignment.ObjectId));

            var intParList = BaseDAO.GetEntitiesByFilterAlias<CvInterviewParticipantEntity>(nc, 1, 1000);

            foreach (var p in intParList)
            {
                SurveyTestAssignmentEntity newAssign = new SurveyTestAssignmentEntity
                {
                    SurveyTestId = newAssignment.SurveyTestId
                };

                newAssign.EndDate = currentEval.EndDate;
                newAssign.StartDate = currentEval.StartDate;
                newAssign.AssignmentDate = DateTime.Now;
                newAssign.StatusId = 2;
                // The person is taken from each participant's EmployeeCode, giving one assignment
                // per participant row.
                newAssign.RelatedPersonId = p.EmployeeCode;
                
                try
                {
                    newAssign.RelatedEval = currentEval;
                    newAssign.RelatedEvalId = currentEval.EvaluationId;
                    BaseDAO.Save(newAssign);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// tüm kişilere bir anketi atar
        /// </summary>
        /// <param name="newAssignment">atama</param>
        /// <param name="evalEntity">degerlendirme</param>
        /// <returns>başarılı ise</returns>
        private static bool SaveAllEmployeeSurveyAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity evalEntity)
        {
            // Every employee whose EntityId equals the logged-in company id gets an assignment.
            // This is the same id SaveSurveyAssignment stored as the evaluation's ObjectId.
            var nc = new NCriteria("EntityId", NCrType.Eq, LogonDetail.Current.CompanyId);

            var empList = BaseDAO.GetEntitiesByFilterAlias<EmployeeEntity>(nc, 1, 1000);

            foreach (var emp in empList)
            {
                SurveyTestAssignmentEntity newAssign = new SurveyTestAssignmentEntity
                {
                    SurveyTestId = newAssignment.SurveyTestId
                };

                newAssign.EndDate = evalEntity.EndDate;
                newAssign.StartDate = evalEntity.StartDate;
                newAssign.AssignmentDate = DateTime.Now;
                newAssign.StatusId = 2;
                // Failure behaviour matches SaveOrganizationAssignment: the first failing save
                // ends the loop with false, and earlier rows remain.
                newAssign.RelatedPersonId = emp.EmployeeId;
                
                try
                {
                    newAssign.RelatedEval = evalEntity;
                    newAssign.RelatedEvalId = evalEntity.EvaluationId;
                    BaseDAO.Save(newAssign);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Görevli bulunulan eğitime katılan personellere assign edilerek değerlendirme işlemi yapar.
        /// </summary>
        /// <param name="newAssignment">Objeye atanan atama bilgisi</param>
        /// <param name="evalEntity">evalEntity eval bilgisi.</param>
        /// <returns>True veya false olarak sonuç</returns>
        private static bool SaveEducationEmployeeSurveyAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity evalEntity)
        {
            // ObjectId is parsed as the RealEducationId, and each EmployeeEducation row for that
            // education yields one assignment.
            NCriteria critereaRealEducationId = new NCriteria("RealEducationId", NCrType.Eq, Convert.ToInt32(newAssignment.ObjectId));
            var empeducList = BaseDAO.GetEntitiesByFilterAlias<EmployeeEducationEntity>(critereaRealEducationId, 1, 1000);

            foreach (var empEduc in empeducList)
            {
                SurveyTestAssignmentEntity newAssign = new SurveyTestAssignmentEntity
                {
                    SurveyTestId = newAssignment.SurveyTestId
                };
                newAssign.EndDate = evalEntity.EndDate;
                newAssign.StartDate = evalEntity.StartDate;
                newAssign.AssignmentDate = DateTime.Now;
                newAssign.StatusId = 2;
                // The person comes from the education row's EmployeeCode.
                newAssign.RelatedPersonId = empEduc.EmployeeCode;
                try
                {
                    newAssign.RelatedEval = evalEntity;
                    newAssign.RelatedEvalId = evalEntity.EvaluationId;
                    BaseDAO.Save(newAssign);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Bir kişiye anket atama yapar
        /// </summary>
        /// <param name="newAssignment">yeni anket</param>
        /// <param name="evalEntity">anket değerlendirme</param>
        /// <returns>basarili ise</returns>
        private static bool SaveEmployeeSurveyAssignment(SurveyTestAssignmentDTO newAssignment, SurveyTestEvalEntity evalEntity)
        {
            var newAssign = new SurveyTestAssignmentEntity
            {
                SurveyTestId = newAssignment.SurveyTestId
            };
            newAssign.EndDate = evalEntity.EndDate;
            newAssign.StartDate = evalEntity.StartDate;
            newAssign.AssignmentDate = DateTime.Now;
            newAssign.StatusId = 2;
            // The person id is parsed from ObjectId outside the try block, so a non-numeric
            // ObjectId throws instead of returning false.
            newAssign.RelatedPersonId = Convert.ToInt32(newAssignment.ObjectId);

            try
            {
                newAssign.RelatedEval = evalEntity;
                newAssign.RelatedEvalId = evalEntity.EvaluationId;
                BaseDAO.Save(newAssign);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Id si belirtilen atanan anketi getirir
        /// </summary>
        /// <param name="assignmentId">aranan id</param>
        /// <returns>belirtilen atanan anketi</returns>
        public static SurveyTestAssignmentEntity GetAssignedSurvey(int assignmentId)
        {
            // Uses a criteria query on AssignmentId, unlike GetSurveyAssignEntity, which loads by
            // key. It returns null when nothing matches.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("AssignmentId", assignmentId));
            var temp = BaseDAO.GetEntitiesByCriteria<SurveyTestAssignmentEntity>(conj, 10, true);
            if (temp != null && temp.Count > 0)
            {
                return temp[0];
            }

            return null;
        }

        /// <summary>
        /// verilen anketin verilen bir personele yapilma degerlendirmesini getirir
        /// </summary>
        /// <param name="surveyId">anket id si</param>
        /// <param name="objectId">to whom?</param>
        /// <param name="objectTypeId">employee, location etc</param>
        /// <returns>atama</returns>
        public static SurveyTestEvalEntity GetImplementedEval(int surveyId, string objectId, byte objectTypeId)
        {
            // All three conditions must hold. ObjectId is compared as a string, so for
            // AllEmployees it must be the company id string written by SaveSurveyAssignment. When
            // several evaluations match, one per earlier SaveSurveyAssignment call, the first is
            // returned.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("SurveyTestId", surveyId));
            conj.Add(Restrictions.Eq("ObjectId", objectId));
            conj.Add(Restrictions.Eq("ObjectTypeByte", objectTypeId));
            var tempList = BaseDAO.GetEntitiesByCriteria<SurveyTestEvalEntity>(conj, 10, true);
            if (tempList != null && tempList.Count > 0)
            {
                return tempList[0];
            }

            return null;
        }

        /// <summary>
        /// Tum anketleri getir
        /// </summary>
        /// <param name="surveyId">hangi id mı</param>
        /// <returns>tüm anketler</returns>
        public static IList<SurveyTestEntity> GetAllSurveys(int surveyId = -1)
        {
            var conj = Restrictions.Conjunction();

            // With the default of -1 no filter is added and every survey is returned; otherwise
            // only surveys with that Code are returned.
            if (surveyId != -1)
            {
                conj.Add(Restrictions.Eq("Code", surveyId));
            }

            IList<SurveyTestEntity> entityList = BaseDAO.GetEntitiesByCriteria<SurveyTestEntity>(conj, 10, true);
            // Negating the id sorts the surveys newest id first: ids 3, 10 and 7 come back as 10,
            // 7, 3.
            return entityList.OrderBy(m => -m.SurveyTestId).ToList();
        }

        /// <summary>
        /// Anket değerlendirmesindeki bütün cevapları bulur.
        /// </summary>
        /// <param name="assignmentId">assignmentid</param>
        /// <returns>atanan anket</returns>
        public static IList<SurveyTestAnswerEntity> GetAllAnswersOfEval(long assignmentId)
        {
            // Answers are keyed by AssignmentId, so this returns the answers of one assigned
            // person, not of a whole evaluation.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("AssignmentId", assignmentId));
            return BaseDAO.GetEntitiesByCriteria<SurveyTestAnswerEntity>(conj, 10, true);
        }

        /// <summary>
        /// Anket değerlendirmesini getirir
        /// </summary>
        /// <param name="evalId">the evaluation id</param>
        /// <returns>qnketin kendisi</returns>
        public static SurveyTestEvalEntity GetSurveyEvalEntity(long evalId)
        {
            SurveyTestEvalEntity surEval;
            // The persister is opened around the Get so the loaded evaluation can be evicted
            // before it is returned, the same pattern UpdateQuestion uses for the stored question.
            using (NPersister persist = new NPersister())
            {
                surEval = BaseDAO.Get<SurveyTestEvalEntity>(evalId);
                persist.Evict(surEval);
            }

            return surEval;
        }

        /// <summary>
        /// Anket Değerlendirme bilgisini getir
        /// </summary>
        /// <param name="assignId">which assignment id</param>
        /// <returns>Anket değerlendirme</returns>
        public static SurveyTestAssignmentEntity GetSurveyAssignEntity(int assignId)
        {
            // Loads by primary key, whereas GetAssignedSurvey uses a criteria query.
            var surAssign = BaseDAO.Get<SurveyTestAssignmentEntity>(assignId);

            return surAssign;
        }

        /// <summary>
        /// bir anketin tum sorularını sıralı olarak veriyor
        /// </summary>
        /// <param name="surveyTestId">Anket şablon id si</param>
        /// <returns>sıralı soru listesi</returns>
        public static List<SurveyTestQuestionEntity> GetSurveyQuestionsInOrdered(int surveyTestId)
        {
            // Flattens the tree. Each top-level question, in GetAllParentQuestionsOfSurvey order,
            // is followed immediately by the sub-questions of its choices in choice order. A Q1
            // whose choice A has sub-questions S1 and S2, followed by Q2, yields Q1, S1, S2, Q2.
            List<SurveyTestQuestionEntity> result = new List<SurveyTestQuestionEntity>();
            var questionList = GetAllParentQuestionsOfSurvey(surveyTestId);
            foreach (var q in questionList)
            {
                result.Add(q);
                var choiceList = GetChoicesOfQuestion(q.QuestionId);

                foreach (var choice in choiceList)
                {
                    var subQList = GetSubQuestionsOfChoice(choice.ChoiceId);

                    foreach (var subQ in subQList)
                    {
                        // alt soruları anket sorusuna çevir ve listeye ekle
                        result.Add(ConvertToQuestion(q.SurveyTestId, choice.ChoiceId, subQ));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Bütün assing listeleri getiriyor
        /// </summary>
        /// <param name="evaluationId">which evaluation</param>
        /// <returns>yönlendirme listesi</returns>
        public static IList<SurveyTestAssignmentEntity> GetAssignmentList(int evaluationId)
        {
            IList<SurveyTestAssignmentEntity> qresults;            

            // Every assignment of the evaluation is evicted from the persister opened here before
            // the list is returned.
            using (NPersister persist = new NPersister())
            {
                var conj = Restrictions.Conjunction();
                conj.Add(Restrictions.Eq("RelatedEvalId", evaluationId));
                qresults = BaseDAO.GetEntitiesByCriteria<SurveyTestAssignmentEntity>(conj, 10, true);
                foreach (var e in qresults)
                {
                    persist.Evict(e);
                }
            }
            
            return qresults;
        }

        /// <summary>
        /// Bir anketin degerlendirmelerini getirir
        /// </summary>
        /// <param name="surveyTestId">belirtilen anket sablon id si</param>
        /// <returns>o anketin degerlendirmeleri</returns>
        public static IList<SurveyTestEvalEntity> GetImplementedSurveyList(int surveyTestId)
        {
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("SurveyTestId", surveyTestId));
            // Returns the evaluation headers of the survey, one per SaveSurveyAssignment call for
            // it.
            IList<SurveyTestEvalEntity> tempEntityList = BaseDAO.GetEntitiesByCriteria<SurveyTestEvalEntity>(conj, 10, true);
            return tempEntityList;
        }

        /// <summary>
        /// Bir anketin degerlendirmesini getirir
        /// </summary>
        /// <param name="surveyTestId">belirtilen anket sablon id si</param>
        /// <param name="evaluationId">degerlendirme id</param>
        /// <returns>o anketin degerlendirmeleri</returns>
        public static IList<SurveyTestAssignmentEntity> GetSurveyEvalList(int surveyTestId, int evaluationId, bool onlyCompletedSurveys = false)
        {
            // The query always filters by evaluation. true also restricts it to StatusId 1, the
            // same status that GetSurveyEvalCount(..., true) counts.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("RelatedEvalId", evaluationId));

            if (onlyCompletedSurveys)
            {
                conj.Add(Restrictions.Eq("StatusId", 1));                
            }

            IList<SurveyTestAssignmentEntity> tempEntityList = BaseDAO.GetEntitiesByCriteria<SurveyTestAssignmentEntity>(conj, 10, true);

            if (tempEntityList != null)
            {
                foreach (var assignment in tempEntityList)
                {
                    // Answers are loaded with one query per assignment and attached to its
                    // AnswerList. A null result leaves AnswerList as loaded.
                    var answerList = GetAllAnswersOfEval(assignment.AssignmentId);

                    if (answerList != null)
                    {
                        assignment.AnswerList = (List<SurveyTestAnswerEntity>)answerList;
                    }
                }
            }

            // The result is sorted by EndDate ascending before it is returned.
            tempEntityList = tempEntityList.OrderBy(m => m.EndDate).ToList();
            return tempEntityList;
        }

        /// <summary>
        /// Atanan kişinin adını getirir
        /// </summary>
        /// <param name="id">atanan kişinin id si</param>
        /// <returns>kişinin adı</returns>
        public static string GetRespondentName(int id)
        {
            // Looks the employee up by the id in string form and returns "-" when no employee is
            // found.
            EmployeeEntity emp = EmployeeDAO.GetEmployeeDetails(Convert.ToString(id));

            if (emp != null)
            {
                return emp.NameSurname;
            }

            return "-";
        }

        /// <summary>
        /// Alt sorusu tanımlanmış seçenekleri getirir
        /// </summary>
        /// <param name="surveyTestId">which survey</param>
        /// <returns>Alt sorusu tanımlanmış seçenek idleri</returns>
        public static ArrayList GetChoiceIdsWithSubQuestion(int surveyTestId)
        {
            ArrayList choiceIdList = new ArrayList();
            using (NPersister persist = new NPersister())
            {
                // Replaces the empty list with the rows returned by the
                // GETCHOICEIDSWITHSUBQUESTION named query for this survey.
                choiceIdList = new ArrayList(persist.GetNamedQuery("GETCHOICEIDSWITHSUBQUESTION").SetInt32("SURVEYTESTID", surveyTestId).List());
                persist.Commit();
            }

            return choiceIdList;
        }

        /// <summary>
        /// Anket değerlendirme sorularına verilen cevapları kaydeder
        /// </summary>
        /// <param name="currentAssign">hangi değerlendirme hangi atama?</param>
        /// <param name="answerList">cevaplar</param>
        /// <returns>basarili ise </returns>
        public static bool SaveEvalAnswers(SurveyTestAssignmentEntity currentAssign, List<SurveyTestAnswerEntity> answerList)
        {
            // Replaces all answers of the assignment: existing ones are removed by a named query,
            // then each new answer is saved. The new answers must already carry their
            // AssignmentId, since nothing here sets it. Any exception rolls back and returns
            // false.
            using (NTransaction transact = NTransaction.BeginTransaction())
            {
                try
                {
                    ArrayList debugArrayList;
                    // The delete runs in its own persister and is committed there, before the new
                    // answers are saved through BaseDAO.
                    using (NPersister persist = new NPersister())
                    {
                        debugArrayList = new ArrayList(persist.GetNamedQuery("DELETESURVEYTESTANSWERSOFASSIGN").SetInt64("ASSIGNMENTID", currentAssign.AssignmentId).List());
                        persist.Commit();
                    }

                    foreach (var a in answerList)
                    {
                        BaseDAO.Save(a);
                    }

                    transact.Commit();
                    return true;
                }
                catch
                {
                    transact.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// Anket değerlendirme atamalarını sil
        /// </summary>
        /// <param name="current">Yapılan atama</param>
        /// <returns>başarılı mı</returns>
        public static bool DeleteAssignment(SurveyTestAssignmentEntity current)
        {
            var ansList = new List<SurveyTestAnswerEntity>();

            // An AssignmentId of 0 skips the answer lookup and deletes only the assignment.
            // Otherwise its answers are deleted one by one before the assignment row.
            if (current.AssignmentId != 0)
            {
                var tempAnsList = GetAllAnswersOfEval(current.AssignmentId);
                ansList = tempAnsList != null ? (List<SurveyTestAnswerEntity>)tempAnsList : new List<SurveyTestAnswerEntity>();
                foreach (var a in ansList)
                {
                    BaseDAO.Delete(a);
                }
            }
            
            BaseDAO.Delete(current);
            // Returns true unless one of the deletes throws.
            return true;
        }

        /// <summary>
        /// Anketteki subquestionu getirir
        /// </summary>
        /// <param name="surveyId">anket id si</param>
        /// <param name="questionId">soru id si</param>
        /// <param name="choiceId">seçenek idsi</param>
        /// <returns>alt soru</returns>
        public static SurveyTestSubQuestionEntity GetSubQuestionOfASurvey(int surveyId, long questionId, int choiceId)
        {
            // Loads the question by survey and id, attaches its choices, and converts it using the
            // caller's choiceId rather than the row's own ParentChoiceId.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("SurveyTestId", surveyId));
            conj.Add(Restrictions.Eq("QuestionId", questionId));
            IList<SurveyTestQuestionEntity> entityList = BaseDAO.GetEntitiesByCriteria<SurveyTestQuestionEntity>(conj, 10, true);

            if (entityList.Count > 0)
            { 
                var q = entityList[0];
                var choiceList = GetChoicesOfQuestion(q.QuestionId);
                // The cast requires the choice query to return a List at runtime; otherwise it
                // throws InvalidCastException.
                q.ChoiceList = (List<SurveyTestChoiceEntity>)choiceList;
                SurveyTestSubQuestionEntity resultEntity = ConvertToSubQuestion(choiceId, entityList[0]);

                return resultEntity;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// SubQuestion Sil
        /// </summary>
        /// <param name="id">subquestionid</param>
        public static void DeleteSubQuestion(long id)
        {
            // Loads the row by key. A missing id leaves entity null, and the next access throws.
            var entity = BaseDAO.Get<SurveyTestQuestionEntity>(id);

            var sTestId = entity.SurveyTestId;
            
            // ParentChoiceId.Value throws InvalidOperationException for a top-level question, so
            // only sub-question rows get as far as DeleteQuestion.
            var choiceId = entity.ParentChoiceId.Value;

            if (DeleteQuestion(id))
            {   
                var conj2 = Restrictions.Conjunction();
                conj2.Add(Restrictions.Eq("ChoiceId", choiceId));

                BaseDAO.GetEntitiesByCriteria<SurveyTestChoiceEntity>(conj2);
            }
        }

        /// <summary>
        /// atanan kisinin assign id si
        /// </summary>
        /// <param name="surveyTestId">anket id si</param>
        /// <param name="relatedPersonId">atanan kişi id si</param>
        /// <param name="evaluationId">anket atama id si</param>
        /// <returns>atanan kisinin assignid si</returns>
        public static int GetAssignmentId(int surveyTestId, int relatedPersonId, int evaluationId)
        {
            // All three ids must match. First() throws InvalidOperationException when no
            // assignment matches, and returns the first one when several do.
            var conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("SurveyTestId", surveyTestId));
            conj.Add(Restrictions.Eq("RelatedPersonId", relatedPersonId));
            conj.Add(Restrictions.Eq("RelatedEvalId", evaluationId));
            var result = BaseDAO.GetEntitiesByCriteria<SurveyTestAssignmentEntity>(conj, 10, true).First();
            return result.AssignmentId;
        }

        /// <summary>
        /// Yeni anket ekleme fonksiyonu
        /// </summary>
        /// <param name="current">Fonksiyon öncesi anket bilgileri</param>
        /// <returns>hata olmadiginda yeni anket</returns>
        public static int AddEditSurvey(SurveyTestEntity current)
        {
            // Uses the same date guard as CopySurveyTest: nothing is written and 0 is returned
            // when EndDate is before StartDate. Edits also pass through here, so an update writes
            // TargetTypeId 1 too.
            if (current.EndDate >= current.StartDate)
            {
                //// Anket hedeflerinin başlangıc degeri 1 set edildi.
                current.TargetTypeId = 1;
                try
                {
                    //// anket edit ise
                    if (current.SurveyTestId != 0)
                    {
                        // A non-zero SurveyTestId is treated as an existing survey and updated; 0
                        // means a new row, and after Save the new id is in current.SurveyTestId.
                        BaseDAO.Update(current);
                    }
                    //// yeni anket ise
                    else
                    {
                        BaseDAO.Save(current);
                    }
                }
                catch (NHibernate.Exceptions.GenericADOException e)
                {
                    // Like CopySurveyTest, this rethrows only the inner exception's message as a
                    // plain Exception.
                    throw new Exception(e.InnerException.Message);
                }

                return current.SurveyTestId;
            }

            return 0;
        }
    }
}
