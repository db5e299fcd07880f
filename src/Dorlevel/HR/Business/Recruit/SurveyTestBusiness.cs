/*
 * Serves recruitment survey tests: it loads questions, their choices and the follow-up questions
 * tied to a choice into DTOs for display, turns posted answers into answer entities and saves
 * them, and builds a results table with per-question averages and per-respondent totals. There are
 * two save paths: SaveSurveyTest takes parallel delimiter-joined strings, while
 * SaveSurveyTestAnswers and CompleteSurveyTest take a form DTO. Both save answers first and only
 * then call GenerateSurveyResults, whose per-respondent totals are summed and stored as the survey
 * score. Data access goes through the two injected repositories and through static DAO classes.
 * Completing a form also marks the assignment complete and sends a templated notification mail.
 */
namespace Dorlevel.HR.Business.Recruit
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Net.Mail;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.HR.Business.Base;
    using Dorlevel.HR.Business.Interfaces.Recruit;
    using Dorlevel.HR.Business.Mail;
    using Dorlevel.HR.Business.SurveyTest;
    using Dorlevel.HR.DataAccess.Mail;
    using Dorlevel.HR.DataAccess.Recruit;
    using Dorlevel.HR.DataAccess.SurveyTest;
    using Dorlevel.HR.DTO.Api.B2E;
    using Dorlevel.HR.DTO.Api.B2E.ViewData;
    using Dorlevel.HR.DTO.Api.SurveyTest;
    using Dorlevel.HR.DTO.Enums.Api;
    using Dorlevel.HR.DTO.Recruit;
    using Dorlevel.HR.DTO.SurveyTest;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Enums.Mail;
    using Dorlevel.HR.Entity.Enums.Recruit;
    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Entity.Recruit;
    using Dorlevel.HR.Entity.SurveyTest;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Lib.Exception.Custom;
    using Dorlevel.HR.Lib.Helpers.General;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Anket İşlemleri
    /// </summary>
    public class SurveyTestBusiness : HrBaseBusiness, ISurveyTestBusiness
    {
        /// <summary>
        /// The _survey test repository
        /// </summary>
        private readonly ISurveyTestRepository _surveyTestRepository;

        /// <summary>
        /// The _advertisement repository
        /// </summary>
        private readonly IAdvertisementRepository _advertisementRepository;

        /// <summary>
        /// The _survey test mapper
        /// </summary>
        private SurveyTestMapper _surveyTestMapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="SurveyTestBusiness" /> class.
        /// </summary>
        /// <param name="surveyTestRepository">The survey test repository.</param>
        /// <param name="advertisementRepository">The advertisement repository.</param>
        public SurveyTestBusiness(ISurveyTestRepository surveyTestRepository, IAdvertisementRepository advertisementRepository)
        {
            this._surveyTestRepository = surveyTestRepository;
            this._advertisementRepository = advertisementRepository;
            this._surveyTestMapper = new SurveyTestMapper();
        }

        /// <summary>
        /// Anket İçeriği ve İlk Cevapları Getirir. Soru ve Şıkkı getirir.
        /// </summary>
        /// <param name="surveyTestId">Anket Id</param>
        /// <param name="accountId">The account identifier.</param>
        /// <returns>
        /// Anketi, soru ve cevaplarıyla getirir
        /// </returns>
        public SurveyTestDetailDTO GetSurveyTest(int surveyTestId, int accountId)
        {
            // Combines four separate reads: the top-level questions with their choices, the
            // header, and the account's earlier answers. An empty QuestionNumber and IsSubQuestion
            // false mark the root level, whereas GetSubQuestionAndAnswers sets a dotted prefix.
            SurveyTestDetailDTO dto1 = new SurveyTestDetailDTO
            {
                SurveyTest = this.GetQuestionsAndAnswers(surveyTestId),
                IsSubQuestion = false,
                Header = this.GetHeader(surveyTestId),
                Answers = this.GetAnswersByAccountId(accountId, surveyTestId),
                QuestionNumber = string.Empty
            };

            return dto1;
        }

        /// <summary>
        /// Gets the questions and answers.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <returns>Questions And Answers</returns>
        public List<SurveyTestQuestionDetailDTO> GetQuestionsAndAnswers(int surveyTestId)
        {
            // Choices are loaded in a second pass, one repository read per question, so a survey
            // with N questions makes N+1 reads. FillChoice sets ChoiceList on the same DTO objects
            // it is given.
            var questionList = this.GetQuestionList(surveyTestId);
            this.FillChoice(questionList);
            return questionList;
        }

        /// <summary>
        /// Gets the by account identifier last activity.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="surveyTestId">The alt uygulama čd.</param>
        /// <returns>Account's last Answers</returns>
        public List<SurveyTestAnswerDetailDTO> GetAnswersByAccountId(int accountId, int surveyTestId)
        {
            List<SurveyTestAnswerDetailDTO> answerList = new List<SurveyTestAnswerDetailDTO>();
            // The repository returns -1 when the account has no assignment for this survey. In
            // that case an empty list comes back instead of null, so callers can bind it without a
            // null check.
            var assignmentId = this._surveyTestRepository.GetAssignmentId(accountId, surveyTestId);

            if (assignmentId == -1)
            {
                return answerList;
            }

            // Each answer entity is copied into a new DTO through Injector; the entities
            // themselves are not handed out.
            return this._surveyTestRepository.GetAnswers(assignmentId).Select(item => Injector.InjectFrom<SurveyTestAnswerDetailDTO>(item, false)).ToList();
        }

        /// <summary>
        /// Gets the sub question and answers.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="surveyId">The alt uygulama čd.</param>
        /// <param name="choiceId">The anket alt secim čd.</param>
        /// <param name="questionNumber">The soru numarasi.</param>
        /// <returns>Sub Question and Answers</returns>
        public SurveyTestDetailDTO GetSubQuestionAndAnswers(int accountId, int surveyId, int choiceId, string questionNumber)
        {
            // Has the same shape as GetSurveyTest but covers only the follow-up questions of one
            // choice. The parent number gets a trailing dot, so passing "3" yields the prefix "3."
            // for numbering the follow-ups. Answers still cover the whole assignment, not only the
            // follow-ups.
            return new SurveyTestDetailDTO
            {
                SurveyTest = this.GetSubQuestionsByChoiceId(choiceId),
                Answers = this.GetAnswersByAccountId(accountId, surveyId),
                Header = this.GetHeader(surveyId),
                IsSubQuestion = true,
                QuestionNumber = questionNumber + "."
            };
        }

        /// <summary>
        /// Gets the sub questions by choice identifier.
        /// </summary>
        /// <param name="choiceId">The anket alt secim čd.</param>
        /// <returns>Sub questions of choice</returns>
        public List<SurveyTestQuestionDetailDTO> GetSubQuestionsByChoiceId(int choiceId)
        {
            // Sub-question entities are first copied into sub-question DTOs.
            // FillSubChoiceAndGetDto then turns each one into the common question DTO shape and
            // loads its choices.
            List<SurveyTestSubQuestionDetailDTO> subQuestionList = this._surveyTestRepository.GetSubQuestionsByChoiceId(choiceId).Select(subQuestion => Injector.InjectFrom<SurveyTestSubQuestionDetailDTO>(subQuestion, false)).ToList();

            return this.FillSubChoiceAndGetDto(subQuestionList);
        }

        /// <summary>
        /// Fills the sub choice and get dto.
        /// </summary>
        /// <param name="subQuestionList">The sub question list.</param>
        /// <returns>Sub question list fills the sub choice and gets dto</returns>
        public List<SurveyTestQuestionDetailDTO> FillSubChoiceAndGetDto(List<SurveyTestSubQuestionDetailDTO> subQuestionList)
        {
            List<SurveyTestQuestionDetailDTO> dtoList = new List<SurveyTestQuestionDetailDTO>();

            foreach (SurveyTestSubQuestionDetailDTO subQuestion in subQuestionList)
            {
                // GetSubQuestion converts through the sub-question entity and carries over any
                // choices already on the DTO. The ChoiceList assigned next replaces them with a
                // fresh repository read keyed on the converted QuestionId.
                var dto = this.GetSubQuestion(subQuestion);

                dto.ChoiceList = this.GetChoiceList(dto.QuestionId);
                dtoList.Add(dto);
            }

            return dtoList;
        }

        /// <summary>
        /// Alt Sorular Sorulara çevrilir.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <param name="choiceId">The choice čd.</param>
        /// <param name="subQuestion">The subQuestion list.</param>
        /// <returns>Sub questions are translated into questions.</returns>
        public SurveyTestQuestionDetailDTO GetConvertedQuestion(int surveyTestId, int choiceId, SurveyTestSubQuestionDetailEntity subQuestion)
        {
            // Only the sub-question is copied into the result; surveyTestId and choiceId take no
            // part in it.
            return Injector.InjectFrom<SurveyTestQuestionDetailDTO>(subQuestion, false);
        }

        /// <summary>
        /// Gets the sub question.
        /// </summary>
        /// <param name="dto">The DTO.</param>
        /// <returns>Sub question</returns>
        public SurveyTestQuestionDetailDTO GetSubQuestion(SurveyTestSubQuestionDetailDTO dto)
        {
            // The DTO goes through the sub-question entity type before it becomes a question DTO.
            // Its choices are copied one by one into the entity's SubChoiceList.
            SurveyTestSubQuestionDetailEntity subQuestionEntity = Injector.InjectFrom<SurveyTestSubQuestionDetailEntity>(dto, false);
            // When ChoiceList is null, the loop is skipped and the entity keeps whatever
            // SubChoiceList the copy gave it.
            if (dto.ChoiceList != null)
            {
                foreach (var subChoice in dto.ChoiceList)
                {
                    subQuestionEntity.SubChoiceList.Add(Injector.InjectFrom<SurveyTestChoiceEntity>(subChoice, false));
                }
            }

            return Injector.InjectFrom<SurveyTestQuestionDetailDTO>(subQuestionEntity, false);
        }

        /// <summary>
        /// Gets the sub questions of choice.
        /// </summary>
        /// <param name="choiceId">The choice identifier.</param>
        /// <returns>Sub questions of choice</returns>
        public List<SurveyTestSubQuestionDetailDTO> GetSubQuestionsOfChoice(int choiceId)
        {
            List<SurveyTestSubQuestionDetailDTO> result = new List<SurveyTestSubQuestionDetailDTO>();

            return result;
        }

        /// <summary>
        /// Deletes the previous assignment.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <param name="accountId">The account identifier.</param>
        public void DeleteAssignment(int surveyTestId, int accountId)
        {
            // The argument order here is (surveyTestId, accountId). GetAssignmentId, used in
            // GetAnswersByAccountId, takes accountId first.
            this._surveyTestRepository.DeleteAssignment(surveyTestId, accountId);
        }

        /// <summary>
        /// Creates or gets the assignment identifier.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <param name="evaluationId">The eval čd.</param>
        /// <returns>Assignment identifier</returns>
        public int CreateGetAssignmentId(int accountId, int surveyTestId, int evaluationId)
        {
            return this._surveyTestRepository.CreateGetAssignmentId(accountId, surveyTestId, evaluationId);
        }

        /// <summary>
        /// Gets the application tracing identifier.
        /// </summary>
        /// <param name="accountId">The Account identifier.</param>
        /// <param name="advertisementId">The Advertisement identifier.</param>
        /// <returns>Application Tracing Identifier</returns>
        public int GetAppTraId(int accountId, int advertisementId)
        {
            return this._advertisementRepository.GetAppTraId(accountId, advertisementId);
        }

        /// <summary>
        /// Gets the question list.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <returns>Question list</returns>
        public List<SurveyTestQuestionDetailDTO> GetQuestionList(int surveyTestId)
        {
            // Passing -1 as the second argument asks for the whole survey's questions.
            // GetAnswerList passes a real question id in that position to fetch a single question.
            return this._surveyTestRepository.GetQuestions(surveyTestId, -1).Select(item => Injector.InjectFrom<SurveyTestQuestionDetailDTO>(item, false)).ToList();
        }
        /// <summary>
        /// Gets the choice list.
        /// </summary>
        /// <param name="questionId">The question čd.</param>
        /// <returns>Choice list</returns>
        public List<SurveyTestChoiceDetailDTO> GetChoiceList(long questionId)
        {
            // Each call makes one repository read. Callers that loop over questions therefore make
            // one read per question.
            return this._surveyTestRepository.GetChoices(questionId).Select(item => Injector.InjectFrom<SurveyTestChoiceDetailDTO>(item, false)).ToList();
        }

        /// <summary>
        /// Fills the choice of questions.
        /// </summary>
        /// <param name="questions">The questions.</param>
        /// <returns>Choice list</returns>
        public List<SurveyTestQuestionDetailDTO> FillChoice(List<SurveyTestQuestionDetailDTO> questions)
        {
            // Each DTO is changed in place and the same list instance is returned, so callers may
            // use either the return value or their own reference.
            foreach (SurveyTestQuestionDetailDTO quest in questions)
            {
                quest.ChoiceList = this.GetChoiceList(quest.QuestionId);
            }

            return questions;
        }

        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <returns>Header</returns>
        public string GetHeader(int surveyTestId)
        {
            return this._surveyTestRepository.GetHeader(surveyTestId);
        }

        /// <summary>
        /// Saves the survey test.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <param name="assignmentId">The alt uygulama čd.</param>
        /// <param name="applicationId">The business name Id.</param>
        /// <param name="choiceIds">The choice records Id.</param>
        /// <param name="choiceValues">The choice records values.</param>
        /// <param name="complaintValues">The complaint values.</param>
        /// <param name="isCompleted">The is completed.</param>
        public void SaveSurveyTest(int surveyTestId, int assignmentId, int applicationId, string choiceIds, string choiceValues, string complaintValues, bool isCompleted)
        {
            // The three strings are parallel lists joined with this fixed separator: entry i of
            // each describes one posted control (question id, value, complaint flag).
            // StringSplitOptions.None keeps empty entries so that positions stay aligned across
            // the three arrays.
            string[] separator = { "[@$_@_$@]" };
            // This array holds the values of every control, not only multi-check ones.
            // GetAnswerList reads the "[MS]", "[FreeTxt]" and "[Date]" prefixes on its entries.
            string[] multicheckcontrolValueList = choiceValues.Split(separator, StringSplitOptions.None);
            string[] choiceIdList = choiceIds.Split(separator, StringSplitOptions.None);
            string[] complaintValueList = complaintValues.Split(separator, StringSplitOptions.None);

            // The assignment is loaded before the save because its RelatedEvalId decides which
            // evaluation's respondents are tabulated after the answers are stored.
            SurveyTestAssignmentEntity assignment = this._surveyTestRepository.GetAssignmentById(assignmentId);

            // Completion is recorded before the answers are saved. The status changes on the
            // assignment and on the application therefore happen even if the save below returns
            // false. Partial saves (isCompleted false) leave both statuses untouched.
            if (isCompleted)
            {
                this._surveyTestRepository.UpdateAssignStatusById(assignmentId, 1);
                this._advertisementRepository.UpdateApplicationStatusById(applicationId, ApplicationStatusEnum.MEÇAKabul);
            }

            // Builds one answer entity per posted control, except unticked multi-check boxes,
            // which are skipped.
            var answerList = this.GetAnswerList(choiceIdList, multicheckcontrolValueList, complaintValueList, assignmentId, surveyTestId);

            // The repository replaces the assignment's earlier answers with this list. Scores are
            // recalculated only when it reports success.
            if (this._surveyTestRepository.DeletePreviousAnswersAndSave(assignmentId, answerList))
            {
                string[,] tableData;
                double[] meanArray;
                string[,] tableDataValues;

                // The HTML string and both grids are thrown away; only meanArray is used. After
                // the call it holds one total per respondent, not the per-question means, so the
                // sum below adds the totals of all respondents in this evaluation.
                this.GenerateSurveyResults(surveyTestId, assignment.RelatedEvalId, out tableData, out meanArray, out tableDataValues);

                SurveyTestEntity surveyTest = this._surveyTestRepository.GetById(surveyTestId);

                // Example: two completed respondents with line totals 7 and 5 give a totalScore of
                // 12.
                double totalScore = meanArray.Sum();
                this.SaveOrUpdateWithPoint(surveyTest, totalScore);
            }
        }

        /// <summary>
        /// Determines whether [is mandatory questions answered] [the specified choice value].
        /// </summary>
        /// <param name="choiceValues">The choice values.</param>
        /// <param name="choiceIds">The choice list.</param>
        /// <param name="surveyTestId">The survey test id.</param>
        /// <returns><c>true</c> if [is mandatory questions answered] [the specified choice value]; otherwise, <c>false</c>.</returns>
        public bool IsMandatoryQuestionsAnswered(string choiceValues, string choiceIds, int surveyTestId)
        {
            // Uses the same parallel arrays as SaveSurveyTest. For each mandatory question it
            // collects every position whose id entry equals the question id and checks those
            // values. A mandatory question with no posted entries at all passes, because there is
            // nothing to reject.
            string[] separator = { "[@$_@_$@]" };
            string[] choiceValueList = choiceValues.Split(separator, StringSplitOptions.None);
            string[] choiceIdList = choiceIds.Split(separator, StringSplitOptions.None);
            // The flag is reset for each mandatory question. Once it is true for a question, later
            // "[MS]undefined" entries of that question continue without failing.
            var isAnyChoiceAnswered = false;

            var questions = this._surveyTestRepository.GetQuestions(surveyTestId, -1);
            foreach (var question in questions)
            {
                if (question.IsMandatory == true)
                {
                    isAnyChoiceAnswered = false;
                    List<int> indexPositions = new List<int>();
                    // The match compares the id as text. Posted ids must therefore be plain
                    // decimal strings: "007" does not match question 7.
                    var questionId = CommonExtension.ToInt(question.QuestionId);
                    for (var i = 0; i < choiceIdList.Length; i++)
                    {
                        if (choiceIdList[i] == questionId.ToString())
                        {
                            indexPositions.Add(i);
                        }
                    }
                    foreach (var index in indexPositions)
                    {
                        // Only these sentinel forms count as unanswered: any value starting with
                        // "_NA_", or exactly "[MS]undefined", "[FreeTxt]" or "[Date]" (a bare
                        // prefix with nothing after it). Any other value, including an empty
                        // string, counts as answered.
                        if (choiceValueList[index].StartsWith("_NA_") || choiceValueList[index].Equals("[MS]undefined") || choiceValueList[index].Equals("[FreeTxt]") || choiceValueList[index].Equals("[Date]"))
                        {
                            // A bare free-text or date prefix, or an "_NA_" value, fails the check
                            // at once. An unticked multi-check box fails only if no box of the
                            // same question was ticked.
                            if (choiceValueList[index].Equals("[MS]undefined"))
                            {
                                // currentChoiceId holds the id entry at this position, which
                                // equals questionId, so this scan collects the same positions as
                                // indexPositions. Example: ids [5,5,5] with values
                                // ["[MS]undefined","[MS]12","[MS]undefined"] pass, because
                                // position 1 differs.
                                var currentChoiceId = choiceIdList[index];
                                List<int> msIndexPositions = new List<int>();
                                for (var i = 0; i < choiceIdList.Length; i++)
                                {
                                    if (choiceIdList[i] == currentChoiceId)
                                    {
                                        msIndexPositions.Add(i);
                                    }
                                }
                                if (msIndexPositions.Any(x => choiceValueList[x] != "[MS]undefined"))
                                {
                                    isAnyChoiceAnswered = true;
                                }
                                if (isAnyChoiceAnswered)
                                {
                                    continue;
                                }
                                return false;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // Reaching here means every mandatory question passed. A survey with no mandatory
            // questions always returns true.
            return true;
        }

        /// <summary>
        /// Saves the or update with point.
        /// </summary>
        /// <param name="surveyTest">The survey test.</param>
        /// <param name="score">The score.</param>
        public void SaveOrUpdateWithPoint(SurveyTestEntity surveyTest, double score)
        {
            this._surveyTestRepository.SaveOrUpdateWithPoint(surveyTest, score);
        }

        /// <summary>
        /// Generates the survey results.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <param name="evaluationId">The eval čd.</param>
        /// <param name="tableData">The table data.</param>
        /// <param name="meanArray">The mean array.</param>
        /// <param name="tableDataValues">The table data values.</param>
        /// <returns>GetGeneratedTable - Sonuclar sekmesi html halinde</returns>
        public string GenerateSurveyResults(int surveyTestId, int evaluationId, out string[,] tableData, out double[] meanArray, out string[,] tableDataValues)
        {
            // Builds the results twice over: as an HTML table string via SurveyTableHelper, and as
            // two string grids returned through the out parameters. Row 0 holds the headers, rows
            // 1..N hold one row per completed assignment of the evaluation, row N+1 holds the
            // per-question averages and row N+2 the overall average. Column 0 is the respondent,
            // column 1 the end date, and from column 2 on there is one column per question,
            // follow-ups included.
            var surveyTest = this._surveyTestRepository.GetById(surveyTestId);
            string result = string.Empty;
            // If the survey test is not found, all three outputs stay null and the method returns
            // an empty string.
            tableData = null;
            tableDataValues = null;
            meanArray = null;

            if (surveyTest != null)
            {
                //// HTML tablo ilk satırı
                List<string> topRow = new List<string>();
                result += SurveyTableHelper.AddTable();
                result += SurveyTableHelper.BeginRow(true, false, "#000000");
                // Each header cell goes both into the HTML and into topRow. topRow later fills row
                // 0 of tableData.
                result += SurveyTableHelper.AddData(NLanguageResource.Translate(LangSurveyTest.Respondent));
                topRow.Add(NLanguageResource.Translate(LangSurveyTest.Respondent));
                result += SurveyTableHelper.AddData(NLanguageResource.Translate(LangHRCommon.EndDate));
                topRow.Add(NLanguageResource.Translate(LangHRCommon.EndDate));

                // Column order follows GetAllQuestions: each top-level question comes first,
                // followed by the follow-ups of its choices. A question at list position p ends up
                // in grid column p + 2.
                List<SurveyTestQuestionEntity> allQuestions = this.GetAllQuestions(surveyTestId);
                int buyuk = allQuestions.Count;
                foreach (var quest in allQuestions)
                {
                    // Follow-up questions are marked by ParentChoiceId and get a translated suffix
                    // in their header.
                    if (quest.ParentChoiceId != null)
                    {
                        result += SurveyTableHelper.AddData(quest.HtmlDesc + " (" + NLanguageResource.Translate(LangSurveyTest.FollowUpQuestion) + ")");
                        topRow.Add(quest.HtmlDesc + " (" + NLanguageResource.Translate(LangSurveyTest.FollowUpQuestion) + ")");
                    }
                    else
                    {
                        result += SurveyTableHelper.AddData(quest.HtmlDesc);
                        topRow.Add(quest.HtmlDesc);
                    }
                }

                result += SurveyTableHelper.EndRow();

                // meanArray collects per-question sums. meanDiv counts how many respondents gave a
                // numeric cell for each question, so blank and text answers do not dilute the
                // averages.
                meanArray = new double[allQuestions.Count];
                int[] meanDiv = new int[allQuestions.Count];
                // Passing true limits the rows to completed assignments. The list comes back
                // ordered by EndDate, with each assignment's answers attached.
                IList<SurveyTestAssignmentEntity> currentEvalList = this.GetSurveyEvalList(surveyTestId, evaluationId, true);
                // Three extra rows hold the header, the averages and the overall score; two extra
                // columns hold the respondent and the end date. Example: 4 respondents and 6
                // questions give a 7 by 8 grid.
                tableData = new string[currentEvalList.Count + 3, buyuk + 2];
                tableDataValues = new string[currentEvalList.Count + 3, buyuk + 2];

                // satirSayac is the current row and starts at 1, after the header. sutunSayac is
                // the column cursor and is reset to 0 for every row.
                int satirSayac = 1;
                int sutunSayac = 0;
                foreach (var bld in topRow)
                {
                    // topRow has exactly buyuk + 2 entries, so this fills row 0 completely.
                    tableData[0, sutunSayac] = topRow[sutunSayac];
                    sutunSayac += 1;
                }

                sutunSayac = 0;

                // One score per respondent, stored at index row - 1.
                double[] surveyTestScores = new double[currentEvalList.Count];
                // Array.Copy treats both two-dimensional arrays as flat in row-major order, and
                // tableData.Length is the total cell count. The filled header row, together with
                // the still-null cells, is therefore copied into tableDataValues.
                Array.Copy(tableData, 0, tableDataValues, 0, tableData.Length);

                foreach (var eval in currentEvalList)
                {
                    result += SurveyTableHelper.BeginRow(false, false, "#000000");
                    // When HiddenUser is 1, names are masked with the same placeholder in the HTML
                    // and in both grids.
                    if (surveyTest.HiddenUser.HasValue && surveyTest.HiddenUser.Value == 1)
                    {
                        result += SurveyTableHelper.AddData("*** ***");
                        tableDataValues[satirSayac, sutunSayac] = "*** ***";
                        tableData[satirSayac, sutunSayac++] = "*** ***";
                    }
                    else
                    {
                        // RelatedPersonId must have a value when names are shown; calling .Value
                        // on a null nullable throws InvalidOperationException.
                        string bldx = this.GetRespondentName(eval.RelatedPersonId.Value);
                        result += SurveyTableHelper.AddData(bldx);
                        tableDataValues[satirSayac, sutunSayac] = bldx;
                        tableData[satirSayac, sutunSayac++] = bldx;
                    }

                    //// Bitiş Tarihi Yazdırılıyor
                    result += SurveyTableHelper.AddData(eval.EndDate != null ? eval.EndDate.ToString() : "-");
                    // The end date uses the default ToString format of the current culture, and
                    // "-" when it is missing.
                    tableDataValues[satirSayac, sutunSayac] = eval.EndDate != null ? eval.EndDate.ToString() : "-";
                    tableData[satirSayac, sutunSayac++] = eval.EndDate != null ? eval.EndDate.ToString() : "-";

                    //// Anket çözen bir kişi için işlem
                    //// Cevaplar alınıyor
                    long lastQuestionId = -1;
                    // Consecutive answers with the same QuestionId, such as the rows of a
                    // multi-check question, are folded into the first answer of that run.
                    // filteredEvalList ends up with one entry per run. If rows of one question are
                    // not adjacent, they form separate entries, and the later one overwrites the
                    // same cell.
                    List<SurveyTestAnswerEntity> filteredEvalList = new List<SurveyTestAnswerEntity>();
                    // These are the choice ids whose selection opens follow-up questions. The list
                    // is read again for every respondent.
                    ArrayList choiceIdsWithSubQuestions = this._surveyTestRepository.GetChoiceIdsWithSubQuestion(surveyTestId);
                    foreach (var ans in eval.AnswerList)
                    {
                        if (ans.QuestionId == lastQuestionId)
                        {
                            // lastAnswer is an entity from eval.AnswerList, and it is changed in
                            // place.
                            SurveyTestAnswerEntity lastAnswer = filteredEvalList.ElementAt(filteredEvalList.Count - 1);
                            try
                            {
                                // If the run already has EvalTxt, the score is appended as "score
                                // ,"; otherwise EvalTxt starts as "text (score) ,". Example: "3 ,"
                                // followed by a second choice scoring 2 becomes "3 ,2 ,", and
                                // FreeTextArea grows the same way with "text(score) ," pieces.
                                if (lastAnswer.EvalTxt != null && lastAnswer.EvalTxt != string.Empty)
                                {
                                    lastAnswer.EvalTxt += ans.Choice.Score + " ,";
                                    lastAnswer.FreeTextArea = lastAnswer.FreeTextArea + ans.Choice.HtmlDesc + "(" + ans.Choice.Score + ") ,";
                                }
                                else
                                {
                                    lastAnswer.EvalTxt = ans.Choice.HtmlDesc + " (" + ans.Choice.Score + ") ,";
                                    lastAnswer.FreeTextArea = ans.FreeTextArea + ans.Choice.HtmlDesc + "(" + ans.Choice.Score + ") ,";
                                }
                            }
                            catch
                            {
                                // Any exception while appending, such as a row whose Choice is
                                // null, only makes sure EvalTxt is not null. That row's content is
                                // dropped.
                                lastAnswer.EvalTxt = lastAnswer.EvalTxt ?? "";
                            }

                            // The folded row is not added to filteredEvalList, and lastQuestionId
                            // stays the same so that further rows of the run keep folding.
                            continue;
                        }

                        ////// Eğer şık ise
                        if (ans.Choice != null)
                        {
                            // The id is cast to int, and IsInList unboxes the list items as int.
                            if (this.IsInList(choiceIdsWithSubQuestions, (int)ans.ChoiceId))
                            {
                                // A choice that opens follow-ups shows a translated placeholder
                                // instead of its score. That text does not parse as a number, so
                                // it is left out of the averages and totals.
                                ans.EvalTxt = NLanguageResource.Translate(LangSurveyTest.ToBeAnsweredDependingOnTheChoice);
                            }
                            else
                            {
                                // A missing IsCalculable or true gives a bare score. False, which
                                // GetAnswerList sets for "[MS]" multi-check rows, gives a score
                                // with a trailing " ," so that later rows of the run can be
                                // appended in the same format.
                                if (ans.IsCalculable.HasValue == false || (ans.IsCalculable.HasValue == true && ans.IsCalculable.Value))
                                {
                                    if (ans.ParentQuestionId.HasValue)
                                    {
                                        // Follow-up answers get a translated prefix, as in "label:
                                        // 3". The whole cell then fails to parse as a number, so
                                        // follow-up scores add nothing to the means or line
                                        // totals.
                                        ans.EvalTxt = NLanguageResource.Translate(LangSurveyTest.FollowUpQuestion) + ": " + ans.Choice.Score;
                                    }
                                    else
                                    {
                                        ans.EvalTxt = ans.Choice.Score + "";
                                        ans.FreeTextArea = ans.Choice.HtmlDesc + "";
                                    }
                                }
                                else
                                {
                                    if (ans.ParentQuestionId.HasValue)
                                    {
                                        ans.EvalTxt = NLanguageResource.Translate(LangSurveyTest.FollowUpQuestion) + ": " + ans.Choice.Score;
                                    }
                                    else
                                    {
                                        ans.EvalTxt = ans.Choice.Score + " ,";
                                        ans.FreeTextArea = ans.Choice.HtmlDesc + "(" + ans.Choice.Score + ") ,";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An answer with no choice shows its free text with a trailing space.
                            // If FreeTextArea is null, as for date answers, EvalTxt keeps whatever
                            // value it was loaded with.
                            if (ans.FreeTextArea != null)
                            {
                                ans.EvalTxt = ans.FreeTextArea + " ";
                            }
                        }

                        filteredEvalList.Add(ans);
                        lastQuestionId = ans.QuestionId;
                    }

                    // tableDataZ is a per-respondent copy of tableDataValues that supplies the
                    // HTML cell text. Only the current row of it is written.
                    string[,] tableDataZ = new string[currentEvalList.Count + 3, buyuk + 2];
                    Array.Copy(tableDataValues, 0, tableDataZ, 0, tableData.Length);
                    int counter = 0;
                    foreach (SurveyTestAnswerEntity ansFiltered in filteredEvalList)
                    {
                        //// Prettify
                        var currentQuestion = this.GetQuestionIndexOnArray(allQuestions, ansFiltered.QuestionId);
                        // Strips one trailing comma from EvalTxt, and from FreeTextArea only when
                        // EvalTxt had one. Example: "3 ,2 ," becomes "3 ,2 ".
                        if (ansFiltered.EvalTxt != null && ansFiltered.EvalTxt.Substring(ansFiltered.EvalTxt.Length - 1, 1) == ",")
                        {
                            ansFiltered.EvalTxt = ansFiltered.EvalTxt.Substring(0, ansFiltered.EvalTxt.Length - 1);
                            if (ansFiltered.FreeTextArea != null && ansFiltered.FreeTextArea.Substring(ansFiltered.FreeTextArea.Length - 1, 1) == ",")
                            {
                                ansFiltered.FreeTextArea = ansFiltered.FreeTextArea.Substring(0, ansFiltered.FreeTextArea.Length - 1);
                            }
                        }

                        // tableData always gets the EvalTxt, the score text used for computing.
                        // What tableDataValues and the HTML show depends on the question type id
                        // below.
                        tableData[satirSayac, sutunSayac + currentQuestion] = ansFiltered.EvalTxt;

                        // Type 1 answers show "choice text (score)" in the value grid and in the
                        // HTML.
                        if (ansFiltered.Question.QuestionTypeId == 1)
                        {
                            tableDataValues[satirSayac, sutunSayac + currentQuestion] = ansFiltered.FreeTextArea + " (" + ansFiltered.EvalTxt + ")";
                            tableDataZ[satirSayac, sutunSayac + currentQuestion] = ansFiltered.FreeTextArea + " (" + ansFiltered.EvalTxt + ")";
                        }
                        else if (ansFiltered.Question.QuestionTypeId == 2)
                        {
                            // Type 2 cells sum their comma-separated parts as integers; a part
                            // that does not parse adds 0. Int32.TryParse accepts surrounding
                            // spaces, so "3 ,2 " totals 5. The HTML shows the collected choice
                            // texts instead.
                            var totalScore = 0;
                            var splitted = ansFiltered.EvalTxt.Split(new[] { ',' });
                            foreach (var currentChoice in splitted)
                            {
                                int c = 0;
                                var result2 = Int32.TryParse(currentChoice, out c);
                                totalScore += result2 ? c : 0;
                            }

                            tableDataValues[satirSayac, sutunSayac + currentQuestion] = totalScore.ToString();
                            tableDataZ[satirSayac, sutunSayac + currentQuestion] = ansFiltered.FreeTextArea;
                        }
                        else if (ansFiltered.Question.QuestionTypeId == 4)
                        {
                            // DateArea must have a value for type 4 answers. All three grids get
                            // the short date string of the current culture.
                            tableDataValues[satirSayac, sutunSayac + currentQuestion] = ansFiltered.DateArea.Value.ToShortDateString();
                            tableData[satirSayac, sutunSayac + currentQuestion] = ansFiltered.DateArea.Value.ToShortDateString();
                            tableDataZ[satirSayac, sutunSayac + currentQuestion] = ansFiltered.DateArea.Value.ToShortDateString();
                        }
                        else
                        {
                            // Other types, such as free text, show the free text in the value grid
                            // and in the HTML.
                            tableDataZ[satirSayac, sutunSayac + currentQuestion] = ansFiltered.FreeTextArea;
                            tableDataValues[satirSayac, sutunSayac + currentQuestion] = ansFiltered.FreeTextArea;
                        }
                    }

                    // Sums this respondent's numeric cells. The result becomes the respondent's
                    // entry in surveyTestScores.
                    double lineScore = 0;

                    // Walks the question columns of the current row. tableData supplies the text
                    // to score, and tableDataZ supplies the HTML text.
                    for (var cell = sutunSayac; cell < sutunSayac + allQuestions.Count; cell++)
                    {
                        var tdData = tableData[satirSayac, cell];
                        var tdZData = tableDataZ[satirSayac, cell];

                        // An empty cell is written as a blank into the HTML and as "" into
                        // tableData. The local tdData may still be null, and then the Split below
                        // throws and is caught, so blank cells never count in meanDiv.
                        if (tdData == string.Empty || tdData == null)
                        {
                            result += SurveyTableHelper.AddData(" ");
                            tableData[satirSayac, cell] = string.Empty;
                        }
                        else
                        {
                            result += SurveyTableHelper.AddData(tdZData);
                        }

                        try
                        {
                            // A cell with three or more dot-separated parts, such as a dotted
                            // date, is skipped. Otherwise every comma-separated part must parse as
                            // a double. The first failure throws: values already added to
                            // meanArray stay, but lineScore and meanDiv are not updated for that
                            // cell.
                            if (tdData.Split(new[] { '.' }).Count() < 3)
                            {
                                var size = tdData.Split(new[] { ',' });
                                if (size != null && size.Any())
                                {
                                    double dlineScore = 0;
                                    foreach (var datum in size)
                                    {
                                        double temp = 0;
                                        if (!double.TryParse(datum, out temp))
                                        {
                                            throw new Exception("Parse Error");
                                        }

                                        // meanArray is indexed by question position, so the column
                                        // is shifted back by the two leading columns.
                                        meanArray[cell - sutunSayac] += temp;
                                        dlineScore += temp;
                                    }

                                    lineScore += dlineScore;
                                }
                                else
                                {
                                    var cc = double.Parse(tdData);
                                    if (tdData.IndexOf(" ") > -1)
                                    {
                                        throw new Exception("Parse Error");
                                    }

                                    meanArray[cell - sutunSayac] += cc;
                                    lineScore += cc;
                                }

                                // Counts a respondent for this question only when the whole cell
                                // parsed. Example: cells "3", "5" and blank give a sum of 8 over 2
                                // respondents, so the average is 4.00.
                                meanDiv[cell - sutunSayac]++;
                            }
                        }
                        catch
                        {
                        }

                        counter++;
                    }

                    while (counter < allQuestions.Count)
                    {
                        result += SurveyTableHelper.AddData(" ");
                        counter++;
                    }

                    // Stores the row total at index row - 1, because data rows start at row 1.
                    surveyTestScores[satirSayac - 1] = lineScore;
                    result += SurveyTableHelper.EndRow();

                    // Moves to the next data row with the column cursor back at the respondent
                    // column.
                    sutunSayac = 0;
                    satirSayac++;
                }

                sutunSayac = 0;
                // Starts the averages row: a blank cell and the translated label fill the two
                // leading columns.
                result += SurveyTableHelper.BeginRow(false, true, "#000000");
                result += SurveyTableHelper.AddData(" ");
                tableDataValues[satirSayac, sutunSayac] = " ";
                tableData[satirSayac, sutunSayac++] = " ";

                result += SurveyTableHelper.AddData(NLanguageResource.Translate(LangSurveyTest.Average));
                tableDataValues[satirSayac, sutunSayac] = NLanguageResource.Translate(LangSurveyTest.Average);
                tableData[satirSayac, sutunSayac++] = NLanguageResource.Translate(LangSurveyTest.Average);

                for (var i = 0; i < meanArray.Length; i++)
                {
                    // Each question's sum is divided by the number of respondents with a numeric
                    // cell. A question with none gets 0 and shows "-". The two-decimal format uses
                    // the current culture's decimal separator.
                    if (meanDiv[i] > 0)
                    {
                        meanArray[i] = meanArray[i] / meanDiv[i];

                        result += SurveyTableHelper.AddData(string.Format("{0:0.00}", meanArray[i]) + string.Empty);
                        tableDataValues[satirSayac, sutunSayac] = string.Format("{0:0.00}", meanArray[i]);
                        tableData[satirSayac, sutunSayac++] = string.Format("{0:0.00}", meanArray[i]);
                    }
                    else
                    {
                        meanArray[i] = 0;
                        result += SurveyTableHelper.AddData("-");
                        tableDataValues[satirSayac, sutunSayac] = "-";
                        tableData[satirSayac, sutunSayac++] = "-";
                    }
                }

                satirSayac++;
                sutunSayac = 0;

                result += SurveyTableHelper.EndRow();
                // Starts the final row: the question columns are left blank, and the label and the
                // overall figure fill the last two cells. The HTML label and the grid label come
                // from different resource keys.
                result += SurveyTableHelper.BeginRow(false, true, "#FF0000");

                for (var i = 0; i < meanArray.Length; i++)
                {
                    result += SurveyTableHelper.AddData(string.Empty);
                    tableDataValues[satirSayac, sutunSayac] = string.Empty;
                    tableData[satirSayac, sutunSayac++] = string.Empty;
                }

                // With no respondents the divisor is 1, so the mean becomes 0 instead of a
                // division by zero.
                var div = surveyTestScores.Count() == 0 ? 1 : surveyTestScores.Count();
                result += SurveyTableHelper.AddData(NLanguageResource.Translate(LangSurveyTest.AccountAverage));
                tableDataValues[satirSayac, sutunSayac] = NLanguageResource.Translate(LangSurveyTest.AccountAverageText);
                tableData[satirSayac, sutunSayac++] = NLanguageResource.Translate(LangSurveyTest.AccountAverageText);

                // The mean is the average of the respondent totals. The percentage compares it
                // with the survey's MaxScore. Example: totals 12 and 8 with MaxScore 40 give
                // "10.00 / 40.00  (%25.00)".
                var mean = surveyTestScores.Sum() / div;
                var a = surveyTest.MaxScore;

                var percentage = (100 * mean) / a;
                result += SurveyTableHelper.AddData(string.Format("{0:0.00}", mean) + " / " + string.Format("{0:0.00}", a) + "  (%" + string.Format("{0:0.00}", percentage) + ")");
                tableDataValues[satirSayac, sutunSayac] = string.Format("{0:0.00}", mean) + " / " + string.Format("{0:0.00}", a) + "  (%" + string.Format("{0:0.00}", percentage) + ")";
                tableData[satirSayac, sutunSayac++] = string.Format("{0:0.00}", mean) + " / " + string.Format("{0:0.00}", a) + "  (%" + string.Format("{0:0.00}", percentage) + ")";

                result += SurveyTableHelper.EndRow();
                result += SurveyTableHelper.EndTable();

                // The out meanArray is replaced with the per-respondent totals, so callers that
                // sum it get the total of all respondents. The per-question averages remain only
                // in the grids and the HTML.
                meanArray = surveyTestScores;
            }

            return result;
        }

        /// <summary>
        /// Gets the name of the respondent.
        /// </summary>
        /// <param name="id">The employee čd.</param>
        /// <returns>Respondent Name</returns>
        public string GetRespondentName(int id)
        {
            return this._surveyTestRepository.GetRespondentName(id);
        }

        /// <summary>
        /// Gets the current eval list.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <param name="evaluationId">The eval čd.</param>
        /// <param name="onlyCompletedSurveys">Sadece tamamlanan anketleri getirir</param>
        /// <returns>Result of list</returns>
        public IList<SurveyTestAssignmentEntity> GetSurveyEvalList(int surveyTestId, int evaluationId, bool onlyCompletedSurveys = false)
        {
            // Loads the assignments, then runs one answer query per assignment. The cast to List
            // requires the repository to return a List instance, otherwise it throws
            // InvalidCastException.
            IList<SurveyTestAssignmentEntity> assignList = this._surveyTestRepository.GetSurveyEvaluationList(surveyTestId, evaluationId, onlyCompletedSurveys);
            foreach (var ilist in assignList)
            {
                IList<SurveyTestAnswerEntity> answerEntityList = this._surveyTestRepository.GetAnswers(ilist.AssignmentId);
                ilist.AnswerList = (List<SurveyTestAnswerEntity>)answerEntityList;
            }

            // Results are ordered by EndDate ascending, and this order sets the order of
            // respondent rows in GenerateSurveyResults.
            return assignList.OrderBy(c => c.EndDate).ToList();
        }

        /// <summary>
        /// Bir surveytest e ait sorular, ve subquestion dahil olmak üzere tüm sorularını döndürür
        /// </summary>
        /// <param name="surveyTestId">The survey test identifier.</param>
        /// <returns>A list of questions that belong to the given survey</returns>
        public List<SurveyTestQuestionEntity> GetAllQuestions(int surveyTestId)
        {
            List<SurveyTestQuestionEntity> questionList = new List<SurveyTestQuestionEntity>();
            // Goes one level deep: for each top-level question it walks each choice and appends
            // that choice's follow-ups right after the parent. Follow-ups are converted back to
            // question entities. The resulting order is the column order used for results.
            foreach (SurveyTestQuestionEntity parentQuestion in this._surveyTestRepository.GetQuestions(surveyTestId, -1))
            {
                questionList.Add(parentQuestion);

                foreach (SurveyTestChoiceDetailDTO choice in this.GetChoiceList(parentQuestion.QuestionId))
                {
                    foreach (SurveyTestQuestionDetailDTO subQuestion in this.GetSubQuestionsByChoiceId(choice.ChoiceId))
                    {
                        questionList.Add(Injector.InjectFrom<SurveyTestQuestionEntity>(subQuestion, false));
                    }
                }
            }

            return questionList;
        }

        /// <summary>
        /// Deletes the previous answers and save.
        /// </summary>
        /// <param name="assignmentId">The alt uygulama čd.</param>
        /// <param name="answerList">The answer list.</param>
        public void DeletePreviousAnswersAndSave(int assignmentId, List<SurveyTestAnswerEntity> answerList)
        {
            this._surveyTestRepository.DeletePreviousAnswersAndSave(assignmentId, answerList);
        }

        /// <summary>
        /// Gets the answer list.
        /// </summary>
        /// <param name="choiceIdList">The curentChoiceIdList.</param>
        /// <param name="choiceValueList">The curentChoiceIdValueList.</param>
        /// <param name="complaintValueList">The complaint value list.</param>
        /// <param name="assignmentId">The alt uygulama čd.</param>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <returns> Anket sorularını ve cevaplarını döndürür </returns>
        public List<SurveyTestAnswerEntity> GetAnswerList(string[] choiceIdList, string[] choiceValueList, string[] complaintValueList, int assignmentId, int surveyTestId)
        {
            // Builds one entity per posted control; a "[MS]undefined" entry, an unticked
            // multi-check box, produces none. The counter keeps the three parallel arrays aligned,
            // including on skipped entries.
            List<SurveyTestAnswerEntity> answerList = new List<SurveyTestAnswerEntity>();

            int counter = 0;
            foreach (string controlId in choiceIdList)
            {
                SurveyTestAnswerEntity answerEntity = new SurveyTestAnswerEntity
                {
                    QuestionId = Convert.ToInt64(controlId),
                    AssignmentId = assignmentId,
                    MakeComplaint = Convert.ToBoolean(complaintValueList[counter])
                };

                // A value that converts to an int is a choice answer. Anything else falls to the
                // catch block, which handles free-text and date answers.
                try
                {
                    string sc = choiceValueList[counter];
                    //// Multicheck için buraya girer
                    if (sc.IndexOf("[MS]") == 0)
                    {
                        sc = sc.Substring(4);
                        if (sc.Equals("undefined"))
                        {
                            counter++;
                            continue; ////// cevaplamamış bu satır multicheck i cevaplaycak
                        }

                        answerEntity.ChoiceId = Convert.ToInt32(sc);
                        answerEntity.IsCalculable = false;
                    }
                    else
                    {
                        answerEntity.ChoiceId = Convert.ToInt32(sc);
                        answerEntity.IsCalculable = true;
                    }
                }
                catch
                {
                    // Reached for values that do not convert to an int, such as "[FreeTxt]..." or
                    // "[Date]...". The question is fetched by id to decide how to read the value.
                    answerEntity.IsCalculable = false;

                    ////// Soru getiriliyor
                    IList<SurveyTestQuestionEntity> questionEntityList = this._surveyTestRepository.GetQuestions(surveyTestId, answerEntity.QuestionId);
                    if (questionEntityList != null && questionEntityList.Count > 0)
                    {
                        ////// Freetext mi?
                        if (questionEntityList[0].QuestionTypeId == 3)
                        {
                            //// Freetext se freetext area ya çekilen cevabı buna göre yapılacak
                            string value = choiceValueList[counter];
                            if (value.IndexOf("[FreeTxt]") == 0)
                            {
                                value = value.Substring(9);
                            }

                            answerEntity.FreeTextArea = value;
                            answerEntity.DateArea = null;
                        }

                        ////// Date ise
                        if (questionEntityList[0].QuestionTypeId == 4)
                        {
                            string value = choiceValueList[counter];
                            if (value.IndexOf("[Date]") == 0)
                            {
                                value = value.Substring(6);
                            }

                            answerEntity.DateArea = value.ToDateTime();
                        }
                    }

                    // Clears any choice id so that a non-choice answer is never stored with a
                    // choice.
                    answerEntity.ChoiceId = null;
                }

                answerList.Add(answerEntity);
                counter++;
            }

            return answerList;
        }

        /// <summary>
        /// Determines whether the specified choice ids with sub questions is in list.
        /// </summary>
        /// <param name="choiceIdsWithSubQuestions">The choice ids with sub questions.</param>
        /// <param name="choiceId">The choice identifier.</param>
        /// <returns>
        ///   <c>true</c> if the specified choice ids with sub questions is in list; otherwise, <c>false</c>.
        /// </returns>
        public bool IsInList(ArrayList choiceIdsWithSubQuestions, long choiceId)
        {
            // Each item is unboxed as int, so the list must hold boxed ints, otherwise Cast throws
            // InvalidCastException. The comparison is then made as long.
            return choiceIdsWithSubQuestions.Cast<int>().Any(item => item == choiceId);
        }

        /// <summary>
        /// Gets the index of the question on array.
        /// </summary>
        /// <param name="questionList">The question list.</param>
        /// <param name="questionId">The question identifier.</param>
        /// <returns>
        /// Mathcing Question index values
        /// </returns>
        public int GetQuestionIndexOnArray(List<SurveyTestQuestionEntity> questionList, long questionId)
        {
            // Linear search that returns the position of the first question with this id, or -1
            // when none matches.
            for (int i = 0; i < questionList.Count; i++)
            {
                if (questionList[i].QuestionId == questionId)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Gets the by identifier.
        /// </summary>
        /// <param name="surveyTestId">The anket čd.</param>
        /// <returns>
        /// Anketi ID'ye göre getirir
        /// </returns>
        public SurveyTestDTO GetById(int surveyTestId)
        {
            return Injector.InjectFrom<SurveyTestDTO>(this._surveyTestRepository.GetById(surveyTestId), false);
        }

        /// <summary>
        /// Görevli olduğu mülakatın listelenmesi
        /// </summary>
        /// <param name="employeeId">The employee identifier.</param>
        /// <returns>List of assigned surveys</returns>
        public List<SurveyDashboardDTO> GetAssignedSurveyList(int employeeId)
        {
            // For each assignment of the employee, the survey name and evaluation description
            // default to empty, and the progress is derived from the answer counts.
            var assignmentList = this._surveyTestRepository.GetAssignedSurveyList(employeeId);

            List<SurveyDashboardDTO> result = new List<SurveyDashboardDTO>();

            foreach (var survey in assignmentList)
            {
                var item = Injector.InjectFrom<SurveyDashboardDTO>(survey, false);
                item.Description = survey.RelatedEval?.Description ?? string.Empty;
                item.Name = survey.SurveyTest?.Name ?? string.Empty;
                // TotalQuestion counts only top-level questions, because -1 is passed.
                // AnsweredQuestion comes from a count of answered parent questions.
                item.TotalQuestion= this._surveyTestRepository.GetQuestions((int)survey.SurveyTestId, -1).Count();

                var answers = this._surveyTestRepository.GetAnswers(survey.AssignmentId);
                item.AnsweredQuestion = this._surveyTestRepository.GetAnsweredParentQuestionCount((int)survey.SurveyTestId, survey.AssignmentId);

                // No saved answers means NotAnswered with zero progress; AnsweredQuestion is
                // forced to 0 as well.
                if (answers.Count() == 0)
                {
                    item.AnswerStatus = SurveyAnswerStatusEnum.NotAnswered;
                    item.ProgressRate = 0;
                    item.AnsweredQuestion = 0;
                }
                else if (answers.Count() > 0 && survey.StatusId == (int)AssignmentStatusTypeEnum.Incomplete)
                {
                    item.AnswerStatus = SurveyAnswerStatusEnum.HalfAnswered;
                    if (item.AnsweredQuestion == 0)
                    {
                        item.ProgressRate = 0;
                    }
                    else if (item.AnsweredQuestion > 0)
                    {
                        // Example: 3 of 8 questions answered gives 37.5 percent, stored as 37.
                        item.ProgressRate = (int)((item.AnsweredQuestion * 100) / item.TotalQuestion);
                    }
                    
                }
                else if (survey.StatusId == (int)AssignmentStatusTypeEnum.Completed)
                {
                    item.AnswerStatus = SurveyAnswerStatusEnum.AnswerCompleted;
                    item.ProgressRate = 100;
                }

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Gets the survey test form.
        /// </summary>
        /// <param name="surveyTestId">The survey test id.</param>
        /// <param name="assignmentId">The assignment id.</param>
        /// <returns>survey form detail</returns>
        public SurveyTestFormDTO GetSurveyTestForm(int surveyTestId, int assignmentId)
        {
            // Checks that the survey exists and is inside its date window, and that the assignment
            // exists and belongs to this survey. It then loads the earlier answers and the
            // question tree. SurveyTestFormAnswerList gets empty answer slots that the client
            // fills and posts back to SaveSurveyTestAnswers or CompleteSurveyTest.
            SurveyTestFormDTO model = new SurveyTestFormDTO
            {
                QuestionList = new List<SurveyTestQuestionDTO>(),
                PreviousAnswerList = new List<SurveyTestAnswerDTO>(),
                NewAnswerList = new List<SurveyTestAnswerDTO>(),
                SurveyTestFormAnswerList = new List<SurveyTestFormAnswerDTO>()
            };

            var surveyList = SurveyTestDAO.GetAllSurveys(surveyTestId);
            // Only null is checked here. An empty list makes First throw
            // InvalidOperationException.
            if (surveyList == null)
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiNotFoundSurveyFromSurveyId));
            }

            var survey = surveyList.First();
            // Both bounds are compared with the local DateTime.Now. A start in the future and an
            // end in the past raise different translated messages.
            if (survey.StartDate > DateTime.Now)
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiSurveyDateInvalid));
            }
            else if (survey.EndDate < DateTime.Now)
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiSurveyOutOfDate));
            }

            var assignment = BaseDAO.Get<SurveyTestAssignmentEntity>(assignmentId);
            if (assignment == null)
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiAssignmentEntityNotFound));
            }

            if (assignment.SurveyTestId != survey.SurveyTestId)
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.AssignmentEntityDoesNotMatchSurvey));
            }

            // Earlier answers are loaded only for a non-zero assignment id; otherwise the list
            // stays empty.
            if (assignmentId != 0)
            {
                model.PreviousAnswerList = new SurveyTestAnswerBusiness().GetAllAnswersOfEval(assignmentId);
            }

            model.SurveyTestId = survey.SurveyTestId;
            model.AssignmentId = assignment.AssignmentId;
            model.SurveyTestHeader = survey.HtmlHeader;
            model.EvaluationDescription = assignment.RelatedEval != null ? assignment.RelatedEval.Description : string.Empty; 
            model.EvaluationDetail = assignment.RelatedEval != null ? assignment.RelatedEval.Details : string.Empty;
            model.QuestionList = new SurveyTestQuestionBusiness().GetAllParentQuestionsOfSurvey(surveyTestId);

            foreach (var question in model.QuestionList)
            {
                // Only CRLF pairs are removed from the question text; lone line feeds remain.
                question.HtmlDesc = question.HtmlDesc.Replace("\r\n", string.Empty);
                question.ChoiceList = new SurveyTestChoiceBusiness().GetChoicesOfQuestion(question.QuestionId);
                
                // Type 1 questions get one slot for the question. Before it come slots for the
                // follow-ups of each choice with HasSubQuestion not 0: a type 2 follow-up gets one
                // slot per choice, any other type gets one slot.
                if (question.QuestionTypeId == 1)
                {
                    foreach (var choice in question.ChoiceList)
                    {
                        if (choice.HasSubQuestion != 0)
                        {
                            var subQuestionList = new SurveyTestQuestionBusiness().GetSubQuestionsOfChoice(choice.ChoiceId);

                            foreach (var subQuestion in subQuestionList)
                            {
                                subQuestion.SubChoiceList = new SurveyTestChoiceBusiness().GetChoicesOfQuestion(subQuestion.SubQuestionId);
                                
                                if (subQuestion.SubQuestionTypeId == 2)
                                {
                                    foreach (var subChoice in subQuestion.SubChoiceList)
                                    {
                                        model.SurveyTestFormAnswerList.Add(new SurveyTestFormAnswerDTO
                                            { QuestionId = subQuestion.SubQuestionId, ChoiceId = subChoice.ChoiceId });
                                    }
                                }
                                else
                                {
                                    model.SurveyTestFormAnswerList.Add(new SurveyTestFormAnswerDTO { QuestionId = subQuestion.SubQuestionId });
                                }
                            }

                            // Follow-ups are attached to their choice so that the client can show
                            // them under it.
                            choice.SubQuestionList = subQuestionList;

                        }
                    }

                    model.SurveyTestFormAnswerList.Add(new SurveyTestFormAnswerDTO { QuestionId = question.QuestionId });
                }
                else if (question.QuestionTypeId == 2)
                {
                    // Type 2 questions get one slot per choice, which the client marks with
                    // IsSelected.
                    foreach (var choice in question.ChoiceList)
                    {
                        model.SurveyTestFormAnswerList.Add(new SurveyTestFormAnswerDTO
                            { QuestionId = question.QuestionId, ChoiceId = choice.ChoiceId });
                    }
                }
                else
                {
                    // Every other type gets a single slot for its text or date.
                    model.SurveyTestFormAnswerList.Add(new SurveyTestFormAnswerDTO { QuestionId = question.QuestionId });
                }
            }

            return model;
        }

        /// <summary>
        /// Saves the survey test answers.
        /// </summary>
        /// <param name="model">The survey form.</param>
        /// <exception cref="Exception">
        /// Bağlantı hatası. Cevaplarınız kaydedilemedi.
        /// or
        /// Bağlantı hatası. Cevaplarınız kaydedilemedi.
        /// or
        /// Bağlantı hatası. Cevaplarınız kaydedilemedi.
        /// </exception>
        public void SaveSurveyTestAnswers(SurveyTestFormDTO model)
        {
            // The status is set to Incomplete before saving, so an assignment that was completed
            // earlier drops back to Incomplete when saved this way. The status change stays even
            // when the save fails and the exception below is thrown.
            this.UpdateAssignmentStatusForSave(model.AssignmentId);

            if (this.SaveSurveyTestAnswers(model.AssignmentId, model.SurveyTestFormAnswerList))
            {
                this.UpdateSurveyWithGeneratedScore(model.SurveyTestId, model.AssignmentId);
            }
            else
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiSaveAnswerFailMessage));
            }
        }

        /// <summary>
        /// Updates the assignment status for save.
        /// </summary>
        /// <param name="assignmentId">The assignment id.</param>
        private void UpdateAssignmentStatusForSave(int assignmentId)
        {
            var entity = SurveyTestDAO.GetSurveyAssignEntity(assignmentId);
            entity.StatusId = (int)AssignmentStatusTypeEnum.Incomplete;

            BaseDAO.SaveOrUpdate(entity);
        }

        /// <summary>
        /// Saves the survey test answers.
        /// </summary>
        /// <param name="assignmentId">The assignment id.</param>
        /// <param name="formAnswerList">The form answer list.</param>
        /// <returns>
        /// True if user answered at least 1 question
        /// False if user answered 0 question
        /// </returns>
        private bool SaveSurveyTestAnswers(int assignmentId, List<SurveyTestFormAnswerDTO> formAnswerList)
        {
            // Turns the posted slots into answer entities and hands them to SaveEvalAnswers in one
            // call.
            var assignment = SurveyTestDAO.GetSurveyAssignEntity(assignmentId);

            List<SurveyTestAnswerEntity> answerList = new List<SurveyTestAnswerEntity>();
            foreach (var formAnswer in formAnswerList)
            {
                // A follow-up slot is kept only if some slot in the whole list has a ChoiceId
                // equal to its ParentChoiceId; for a type 1 parent, that is the slot holding the
                // chosen choice.
                if ((this.IsAnswerOfASubQuestion(formAnswer) && !this.IsParentChoiceSelected(formAnswer, formAnswerList)))
                {
                    continue;
                }

                SurveyTestAnswerEntity answerEntity = new SurveyTestAnswerEntity { AssignmentId = assignment.AssignmentId, QuestionId = formAnswer.QuestionId };

                // Slots with no type id or an unlisted type id produce no answer.
                if (formAnswer.QuestionTypeId != null)
                {
                    switch (formAnswer.QuestionTypeId)
                    {
                        case 1:
                        {
                            // Type 1 needs a chosen choice: a null or zero ChoiceId means no
                            // answer. The continue statements inside the switch move on to the
                            // next slot.
                            if (formAnswer.ChoiceId == null)
                            {
                                continue;
                            }

                            if (formAnswer.ChoiceId == 0)
                            {
                                continue;
                            }

                            answerEntity.ChoiceId = formAnswer.ChoiceId;
                            answerEntity.IsCalculable = true;
                            answerList.Add(answerEntity);

                            continue;
                        }
                        case 2:
                        {
                            // Type 2 stores one row per ticked choice, and unticked choices are
                            // skipped.
                            if (!formAnswer.IsSelected)
                            {
                                continue;
                            }

                            answerEntity.ChoiceId = formAnswer.ChoiceId;
                            answerEntity.IsCalculable = true;
                            answerList.Add(answerEntity);

                            continue;
                        }
                        case 3:
                        {
                            // Type 3 is stored even when the text is empty, and it is not counted
                            // in scores.
                            answerEntity.FreeTextArea = formAnswer.FreeTextArea;
                            answerEntity.DateArea = null;
                            answerEntity.IsCalculable = false;
                            answerList.Add(answerEntity);

                            continue;
                        }
                        case 4:
                        {
                            // Type 4 replaces a missing date with SqlDateTime.MinValue, the
                            // smallest date SQL Server's datetime type accepts.
                            answerEntity.DateArea = formAnswer.DateArea ?? SqlDateTime.MinValue.Value;
                            answerEntity.IsCalculable = false;
                            answerList.Add(answerEntity);
                            break;
                        }
                    }
                }
            }

            return SurveyTestDAO.SaveEvalAnswers(assignment, answerList);
        }

        /// <summary>
        /// Checks if all mandatory questions are answered
        /// </summary>
        /// <param name="surveyTestId"></param>
        /// <param name="formAnswerList"></param>
        private bool AllMandatoryQuestionsAreAnswered(int surveyTestId, List<SurveyTestFormAnswerDTO> formAnswerList)
        {
            // For each mandatory question of the survey, the posted slots must hold an answer. A
            // question with no slot at all fails.
            foreach (var mandatoryQuestion in BaseDAO.GetByExpression<SurveyTestQuestionEntity>(i => i.SurveyTestId == surveyTestId && i.IsMandatory == true))
            {
                var formAnswers = formAnswerList.Where(i => i.QuestionId == mandatoryQuestion.QuestionId);
                if (formAnswers.Count() == 0)
                {
                    // User answered nothing to a mandatory question
                    return false;
                }

                var selectedAnswerCount = 0;
                foreach (var answer in formAnswers)
                {
                    // For types 1, 3 and 4, a single empty slot fails the check. Type 2 slots are
                    // only counted here and judged after the loop.
                    if (answer.QuestionTypeId == 1)
                    {
                        if (answer.ChoiceId == null || answer.ChoiceId == 0)
                        {
                            return false;
                        }
                    }
                    else if (answer.QuestionTypeId == 2)
                    {
                        if (answer.IsSelected)
                        {
                            selectedAnswerCount++;
                        }
                    }
                    else if (answer.QuestionTypeId == 3)
                    {
                        if (string.IsNullOrEmpty(answer.FreeTextArea))
                        {
                            return false;
                        }
                    }
                    else if (answer.QuestionTypeId == 4)
                    {
                        if (answer.DateArea == null)
                        {
                            return false;
                        }
                    }
                }

                // this means no answer is selected
                if (mandatoryQuestion.QuestionTypeId == 2 && selectedAnswerCount == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks if parent choice is selected.
        /// </summary>
        /// <param name="answer">The formAnswer.</param>
        /// <param name="answerList">The form answer list.</param>
        private bool IsParentChoiceSelected(SurveyTestFormAnswerDTO answer, List<SurveyTestFormAnswerDTO> answerList)
        {
            // Only called after IsAnswerOfASubQuestion is true, so ParentChoiceId is never null
            // here.
            return answerList.Any(i => i.ChoiceId == answer.ParentChoiceId);
        }

        /// <summary>
        /// Checks if parentChoiceId has a value - it means this answer is written for a sub question.
        /// </summary>
        /// <param name="formAnswer">The form answer.</param>
        private bool IsAnswerOfASubQuestion(SurveyTestFormAnswerDTO formAnswer)
        {
            // Returns the same result as ParentChoiceId.HasValue.
            if (formAnswer.ParentChoiceId != null)
            {
                return formAnswer.ParentChoiceId.HasValue;
            }

            return false;
        }

        /// <summary>
        /// Updates the survey with generated score.
        /// </summary>
        /// <param name="surveyTestId">The survey test id.</param>
        /// <param name="assignmentId">The assignment id.</param>
        private void UpdateSurveyWithGeneratedScore(int surveyTestId, int assignmentId)
        {
            // Recomputes the results for the assignment's whole evaluation and stores the sum of
            // the respondent totals as TotalScore. The grids and HTML are discarded.
            var assignment = SurveyTestDAO.GetSurveyAssignEntity(assignmentId);

            this.GenerateSurveyResults(surveyTestId, assignment.RelatedEvalId, out _, out var meanArray, out _);

            SurveyTestEntity surveyTest = this._surveyTestRepository.GetById(surveyTestId);
            surveyTest.TotalScore = meanArray.Sum();

            BaseDAO.SaveOrUpdate(surveyTest);
        }

        /// <summary>
        /// Completes the survey test.
        /// </summary>
        /// <param name="model">The survey form.</param>
        /// <exception cref="Exception">
        /// Lütfen zorunlu soruların hepsine cevap verin.
        /// or
        /// Bağlantı hatası. Cevaplarınız kaydedilemedi.
        /// or
        /// Bağlantı hatası. Cevaplarınız kaydedilemedi.
        /// </exception>
        /// <exception cref="ApiEmployeeEmailNotDefinedException">Mail adresi sistemde tanımlı değil.</exception>
        public void CompleteSurveyTest(SurveyTestFormDTO model)
        {
            // The mandatory check runs first, so nothing is saved when it fails.
            if (!this.AllMandatoryQuestionsAreAnswered(model.SurveyTestId, model.SurveyTestFormAnswerList))
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiNotAnsweredMandatoryQuestionsError));
            }

            // Order after a successful save: status Completed, score refresh, mail content, then
            // the email check. When the work email is missing, the answers, status and score are
            // already stored and only the mail is skipped, with an exception thrown.
            if (this.SaveSurveyTestAnswers(model.AssignmentId, model.SurveyTestFormAnswerList))
            {
                this.UpdateAssignmentStatusForComplete(model.AssignmentId);

                this.UpdateSurveyWithGeneratedScore(model.SurveyTestId, model.AssignmentId);

                var mailParams = this.CreateSurveyTestCompletionMailContent(model.SurveyTestId, model.AssignmentId);

                if (!this.WorkEmailExists(mailParams.EmployeeId))
                {
                    throw new ApiEmployeeEmailNotDefinedException(NLanguageResource.Translate(LangSurveyTest.ApiWorkMailNotFound));
                }

                this.SendSurveyTestCompletionMail(mailParams);
            }
            else
            {
                throw new Exception(NLanguageResource.Translate(LangSurveyTest.ApiSaveAnswerFailMessage));
            }
        }

        /// <summary>
        /// Checks if the employees WorkEmail has a value
        /// </summary>
        /// <param name="employeeId"></param>        
        private bool WorkEmailExists(int employeeId)
        {
            // A null or empty WorkEmail counts as missing.
            return !string.IsNullOrEmpty(BaseDAO.Get<EmployeeCommunicationEntity>(employeeId).WorkEmail);
        }

        /// <summary>
        /// Updates the assignment status for complete.
        /// </summary>
        /// <param name="assignmentId">The assignment id.</param>
        private void UpdateAssignmentStatusForComplete(int assignmentId)
        {
            var entity = SurveyTestDAO.GetSurveyAssignEntity(assignmentId);
            entity.StatusId = (int)AssignmentStatusTypeEnum.Completed;

            BaseDAO.SaveOrUpdate(entity);
        }

        /// <summary>
        /// Creates the survey test completion mail content.
        /// </summary>
        /// <param name="surveyTestId">The survey test id.</param>
        /// <param name="assignmentId">The assignment id.</param>
        private SurveyTestMailDTO CreateSurveyTestCompletionMailContent(int surveyTestId, int assignmentId)
        {
            var surveyTest = this._surveyTestRepository.GetById(surveyTestId);

            var assignment = SurveyTestDAO.GetSurveyAssignEntity(assignmentId);

            var relatedEval = BaseDAO.Get<SurveyTestEvalEntity>(assignment.RelatedEvalId);

            // EmployeeId falls back to 0 when the assignment has no person. A channel or category
            // code of 0 gives an empty name. Missing assignment dates fall back to today's short
            // date.
            var mailContent = new SurveyTestMailDTO
            {
                EmployeeId = assignment.RelatedPersonId ?? 0,
                AssigmentId = assignment.AssignmentId,
                SurveyTestId = surveyTest.SurveyTestId,
                Channel = surveyTest.ChannelCode != 0 ? BaseDAO.Get<SurveyTestChannelEntity>(surveyTest.ChannelCode).Name : string.Empty,
                Category = surveyTest.CategoryCode != 0 ? BaseDAO.Get<SurveyTestCategoryEntity>(surveyTest.CategoryCode).Name : string.Empty,
                SurveyName = surveyTest.Name ?? string.Empty,
                StartDate = assignment.StartDate != null ? assignment.StartDate.ToDateTime().ToShortDateString() : DateTime.Now.ToDateTime().ToShortDateString(),
                EndDate = assignment.EndDate != null ? assignment.EndDate.ToDateTime().ToShortDateString() : DateTime.Now.ToDateTime().ToShortDateString(),
                AssigmentName = relatedEval.Description ?? string.Empty,
                AssigmentDetail = relatedEval.Details ?? string.Empty
            };

            return mailContent;
        }

        /// <summary>
        /// Sends the survey test completion mail.
        /// </summary>
        /// <param name="mailContent">Content of the mail.</param>
        private void SendSurveyTestCompletionMail(SurveyTestMailDTO mailContent)
        {
            // Uses the first Recruit template of the AssignmentFill type. With no template the
            // method returns quietly, sending and logging nothing.
            var surveyTestMailTemplateList = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Recruit.ToInt() && i.GeneralMailTemplateTypeId == SurveyTestMailTemplateTypeEnum.AssignmentFill.ToByte());

            if (surveyTestMailTemplateList.Count == 0)
            {
                return;
            }

            var surveyTestMailTemplateEntity = surveyTestMailTemplateList[0];

            // Collects earlier successful non-To mail logs of this assignment, written under the
            // Assignment type, newest first. They supply the copy recipients used below.
            var mailLogs = BaseDAO.GetByExpression<MailLogEntity>(
                i => i.ModuleType == ModuleTypeEnum.Recruit.ToInt() &&
                    i.ModuleInternalType == SurveyTestMailTemplateTypeEnum.Assignment.ToInt() &&
                    i.ObjectId == mailContent.AssigmentId.ToString() && i.toType != (int)MailToTypeEnum.To &&
                    i.Status == true.ToInt()).OrderByDescending(i => i.Date).ToList();

            // When the logs span more than one send time, only the latest batch is kept: rows
            // dated no more than one second before the newest. Example: with sends at time T and T
            // plus one hour, only the second batch remains.
            if (mailLogs.Count > 0 && mailLogs.First().Date != mailLogs.Last().Date)
            {
                mailLogs = BaseDAO.GetByExpression<MailLogEntity>(
                        i => i.ModuleType == ModuleTypeEnum.Recruit.ToInt() &&
                             i.ModuleInternalType == SurveyTestMailTemplateTypeEnum.Assignment.ToInt() &&
                             i.ObjectId == mailContent.AssigmentId.ToString() && i.toType != (int)MailToTypeEnum.To &&
                             i.Status == true.ToInt() && i.Date >= mailLogs.First().Date.AddSeconds(-1))
                    .OrderByDescending(i => i.Date).ToList();
            }

            var mailBody = surveyTestMailTemplateEntity.MailTemplateContent;

            var employee = Injector.InjectFrom<EmployeeSummaryEntity>(BaseDAO.Get<EmployeeAllEntity>(mailContent.EmployeeId), false);

            var senderMail = SettingsHelper.Instance.GeneralInfoSenderEmail;

            // Without a communication record for the employee, no mail is built, sent or logged.
            if (BaseDAO.Get<EmployeeCommunicationEntity>(mailContent.EmployeeId) != null)
            {
                string toMail = BaseDAO.Get<EmployeeCommunicationEntity>(mailContent.EmployeeId).WorkEmail;
                // Placeholders are replaced literally, and tokens missing from the template have
                // no effect. A null replacement value removes the token.
                mailBody = mailBody.Replace("##Ad##", employee.Name);
                mailBody = mailBody.Replace("##Soyad##", employee.Surname);
                mailBody = mailBody.Replace("##AnketAdi##", mailContent.SurveyName);
                mailBody = mailBody.Replace("##AnketKanali##", mailContent.Channel);
                mailBody = mailBody.Replace("##AnketKategorisi##", mailContent.Category);
                mailBody = mailBody.Replace("##BaslangicTarihi##", mailContent.StartDate);
                mailBody = mailBody.Replace("##BitisTarihi##", mailContent.EndDate);
                mailBody = mailBody.Replace("##UygulamaAdi##", mailContent.AssigmentName);
                mailBody = mailBody.Replace("##UygulamaDetayi##", mailContent.AssigmentDetail);

                MailMessage msg = new MailMessage { From = new MailAddress(senderMail) };

                msg.To.Add(new MailAddress(toMail));

                msg.Subject = surveyTestMailTemplateEntity.MailTemplateSubject;

                msg.Body = mailBody;

                // When the setting is on, the CC and BCC recipients are copied from the latest
                // assignment mail batch. Otherwise CcBccBusiness adds the configured approval
                // recipients, and any failure there is ignored, so the mail still goes out without
                // them.
                if (SettingsHelper.Instance.SendMailToSurveyAssignmentInfoReceivers)
                {
                    foreach (var mailLog in mailLogs)
                    {
                        if (mailLog.toType == (int)MailToTypeEnum.Cc)
                        {
                            msg.CC.Add(mailLog.To);
                        }

                        if (mailLog.toType == (int)MailToTypeEnum.Bcc)
                        {
                            msg.Bcc.Add(mailLog.To);
                        }
                    }
                }
                else
                {
                    try
                    {
                        using (CcBccBusiness ccBccBusiness = new CcBccBusiness())
                        {
                            ccBccBusiness.AddCcBcc(msg, surveyTestMailTemplateEntity.MailTemplateId, CcBccTypeEnum.Approval, mailContent.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }

                try
                {
                    // Both a successful and a failed send are logged under the AssignmentFill
                    // type, the failure with its inner exception text when there is one. Logging
                    // errors are swallowed, so a failed send does not throw from here.
                    SendEmailDAO.SendEMail(msg);
                    try
                    {
                        SendEmailDAO.AddMailLogToMsg(msg, string.Empty, mailContent.AssigmentId.ToString(), ModuleTypeEnum.Recruit.ToInt(), SurveyTestMailTemplateTypeEnum.AssignmentFill.ToInt(), true);
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        SendEmailDAO.AddMailLogToMsg(msg, (ex.InnerException ?? ex).ToString(), mailContent.AssigmentId.ToString(), ModuleTypeEnum.Recruit.ToInt(), SurveyTestMailTemplateTypeEnum.AssignmentFill.ToInt(), false);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
        }

        /// <summary>
        /// Gets the survey test identifier from assignment identifier.
        /// </summary>
        /// <param name="assignmentId">The assignment identifier.</param>
        /// <returns>SurveyTestId</returns>
        public int GetSurveyTestIdFromAssignmentId(int assignmentId)
        {
            return (int)SurveyTestDAO.GetAssignedSurvey(Convert.ToInt32(assignmentId)).SurveyTestId;
        }

        /// <summary>
        /// Gets the b2 e view data.
        /// </summary>
        /// <returns>
        /// View data
        /// </returns>
        public B2ESurveyViewData GetB2EViewData(int employeeId)
        {
            B2ESurveyViewData data = new B2ESurveyViewData();
            
            // Only WidgetVisible is set, and it comes from the global settings.
            data.WidgetVisible = SettingsHelper.Instance.ShowSurveyOnB2E;

            return data;
        }
    }
}
