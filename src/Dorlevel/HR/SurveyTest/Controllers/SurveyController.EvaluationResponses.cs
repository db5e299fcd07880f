using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Resource;
using System.Web.Routing;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Recruit;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public partial class SurveyController : NHrController
    {
        #region saveEval
        [HttpPost]
        public ActionResult SaveEvalResponses(int surveyTestId, int assignmentId, string sid, int? objectId, string ChoiceIds, string ChoiceValues, string ComplaintInfoValues, bool isCompleted, Dorlevel.HR.DTO.Enums.ObjectTypeEnum? objectType, bool b2eMode, bool recruitMode, int applicationId)
        {
            JsonResult res = new JsonResult();
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            string[] delim = { "[@$_@_$@]" };
            string[] choiceValuesSplit = ChoiceValues.Split(delim, StringSplitOptions.None);
            string[] complaintInfoValuesSplit = ComplaintInfoValues.Split(delim, StringSplitOptions.None);
            SurveyTestAssignmentEntity surveyAssign;
            //Cevap verme veya değiştirme 
            if (assignmentId == 0 || assignmentId == -1) //Cevap verme
            {
                surveyAssign = new SurveyTestAssignmentEntity
                {
                    SurveyTestId = surveyTestId,
                    StartDate = DateTime.Now,
                    EndDate = DateTime.Now,
                    StatusId = 1
                };
            }
            else //Cevap güncelleme
            {
                surveyAssign = SurveyTestDAO.GetSurveyAssignEntity(assignmentId);
            }

            HRUserPEntity user = LogonDetail.Current.UserInfo as HRUserPEntity;
            ///Validation: the signed-on respondent's assignment (in recruit mode the candidate account's, and its own application), or a user who may update the surveys
            if (surveyAssign == null || surveyAssign.SurveyTestId != surveyTestId
                || (surveyAssign.RelatedPersonId != null && surveyAssign.RelatedPersonId != (recruitMode ? user.AccountUserId : user.EmployeeId) && !HRAuthorizationUtil.HasRights(MenuModule.SurveyTest, 1, OperationType.Update))
                || (recruitMode && isCompleted && BaseDAO.Get<CvCandidateApplicationEntity>(applicationId)?.AccountId != user.AccountUserId))
            {
                res.Data = "Validation Error"; return res;
            }

            //#Cevap verilme durumu
            if (isCompleted)
            {
                surveyAssign.StatusId = 1;
                surveyAssign.EndDate = DateTime.Now;
            }
            else
            {
                surveyAssign.StatusId = 2;

            }
            //#Create Assignment
            BaseDAO.SaveOrUpdate(surveyAssign);
            //#Cevapları kaydet

            List<SurveyTestAnswerEntity> saveEntityLst = new List<SurveyTestAnswerEntity>();
            {

                int i = 0;
                foreach (var s in ChoiceIds.Split(delim, StringSplitOptions.None))
                {

                    var answerEntity = new SurveyTestAnswerEntity();
                    answerEntity.QuestionId = Convert.ToInt64(s);
                    answerEntity.AssignmentId = surveyAssign.AssignmentId;
                    answerEntity.MakeComplaint = Convert.ToBoolean(complaintInfoValuesSplit[i]);
                    try                         //çoktan seçmeli sorular için kullanılır, secilen choiceId kaydedilir
                    {
                        var valForCheck = choiceValuesSplit[i];
                        if (valForCheck.IndexOf("[MS]") == 0)
                        {
                            valForCheck = valForCheck.Substring(4);
                            if (valForCheck.Equals("undefined")) //Diğer seçiliyse, deger girilmemiş
                            {
                                i++;
                                continue;
                            }
                            answerEntity.ChoiceId = Convert.ToInt32(valForCheck);
                            answerEntity.IsCalculable = false; //Puanlama olmaz ol yanı 
                        }
                        else
                        {
                            answerEntity.ChoiceId = Convert.ToInt32(valForCheck);
                            answerEntity.IsCalculable = true; //Puanlamaya dahil
                        }
                    }
                    catch //textbox ve date tipindeki sorular için kullanılır, ChoiceId FreeTextArea'ya value'da yazılacak
                    {
                        answerEntity.IsCalculable = false;
                        var allParents = SurveyTestDAO.GetAllParentQuestionsOfSurvey(surveyTestId, answerEntity.QuestionId, false);
                        if (allParents != null && allParents.Count > 0)
                        {
                            if (allParents[0].QuestionTypeId == 3 && allParents[0].QuestionTypeId != null) //text question
                            {
                                var d = choiceValuesSplit[i];
                                if (d.IndexOf("[FreeTxt]") == 0)
                                {
                                    d = d.Substring(9);
                                }
                                answerEntity.FreeTextArea = d;
                                answerEntity.DateArea = null;
                            }
                            if (allParents[0].QuestionTypeId == 4 && allParents[0].QuestionTypeId != null) //date question
                            {
                                var d = choiceValuesSplit[i];
                                if (d.IndexOf("[Date]") == 0)
                                {
                                    d = d.Substring(6);
                                }
                                answerEntity.DateArea = d.ToDateTime();
                            }
                        }
                        answerEntity.ChoiceId = null;
                    }
                    saveEntityLst.Add(answerEntity);
                    i++;
                }
                //#Cevapları kaydet
                var opResult = SurveyTestDAO.SaveEvalAnswers(surveyAssign, saveEntityLst);
                if (opResult)
                {
                    //Test sonuçlarını oluştur ve puanlama sonucunu kaydet
                    try
                    {
                        string[,] tableData;
                        double[] meanArray;
                        string[,] tableDataValues;
                        _GenerateSurveyResults(surveyTestId, surveyAssign.RelatedEvalId, out tableData, out meanArray, out tableDataValues);
                        var sum = meanArray.Sum();
                        var surveyTestEntity = BaseDAO.Get<SurveyTestEntity>(surveyTestId);
                        surveyTestEntity.TotalScore = sum;
                        BaseDAO.SaveOrUpdate(surveyTestEntity);

                        res.Data = "Ok";
                        if (b2eMode)
                            return this.Redirect(Url.Action("Default", "../B2E/Home"));
                        if (recruitMode)
                        {
                            if (isCompleted)
                            {
                                String Message = "";
                                CvCandidateApplicationEntity application = new CvCandidateApplicationEntity();
                                application = BaseDAO.Get<CvCandidateApplicationEntity>(applicationId);
                                application.ApplicationStatus = ApplicationStatusEnum.ApplicationAccepted;
                                application.MailApplication = MailSendStatusEnum.NotSubmitted;

                                BaseDAO.Update(application);
                                CvAdvertisementDetailsEntity advertisement = BaseDAO.GetByExpression<CvAdvertisementDetailsEntity>(adv => adv.AdvertisementId == application.AdvertisementCode).First();

                                RecruitDAO.createEventLog(LogTypeEnum.ApplicationSuccessful, Dorlevel.HR.Entity.Common.ObjectTypeEnum.Candidate, application.CvCode, advertisement.AdvertisementCode.ToString() + " nolu ilana başvuru yapıldı.");
                                int id = user.AccountUserId != null ? user.AccountUserId.Value : -1;
                                AccountEntity account = BaseDAO.Get<AccountEntity>(id);
                                RecruitDAO.SendMailFirstApplication(MailTemplateTypeEnum.Application, account, advertisement.AdvertisementCode);
                                RecruitDAO.createEventLog(LogTypeEnum.MailOfApplicationWasSent, Dorlevel.HR.Entity.Common.ObjectTypeEnum.Candidate, application.CvCode, advertisement.AdvertisementCode + " ilan için Otomatik Cevap Maili gönderildi");

                                return this.Redirect(Url.Action("ApplySuccess", "../Recruit/Career"));
                            }
                            else
                                return this.Redirect(Url.Action("Default", "../Recruit/Home"));
                        }

                        return this.Redirect(Url.Action("Default", "../SurveyTest/Home", new { s = 2 }));
                    }
                    catch(Exception exc)
                    {
                        res.Data = "Err";
                        return res;
                    }
                }
                else
                {
                    res.Data = "Err"; return res;
                }
            }
        }

        #endregion


        public string _GenerateSurveyResults(int surveyTestId, int evaluationId, out string[,] tableData, out double[] meanArray, out string[,] tableDataValues)
        {
            var surveyTestList = SurveyTestDAO.GetAllSurveys(surveyTestId);
            var evalEntity = BaseDAO.Get<SurveyTestEvalEntity>(evaluationId);
            SurveyTestEntity surveyEntity;


            string retVal = string.Empty;
            string lblRespondents;
            string lblEndDate;
            tableData = null;
            tableDataValues = null;
            meanArray = null;
            if (surveyTestList != null && surveyTestList.Count > 0)
            {
                surveyEntity = surveyTestList[0];
                lblRespondents = NLanguageResource.Translate(LangSurveyTest.TXT_Respondent);
                lblEndDate = NLanguageResource.Translate(LangHRCommon.EndDate);

                List<string> resDataArr = new List<string>();
                retVal += (SurveyTableHelper.AddTable());
                retVal += (SurveyTableHelper.BeginRow(true, false, "#000000"));
                retVal += (SurveyTableHelper.AddData(lblRespondents));
                resDataArr.Add(lblRespondents);
                retVal += (SurveyTableHelper.AddData(lblEndDate));
                resDataArr.Add(lblEndDate);

                List<SurveyTestQuestionEntity> questionList = SurveyTestDAO.GetSurveyQuestionsInOrdered(surveyTestId);
                var questionCount = questionList.Count;
                foreach (var a in questionList)
                {
                    if (a.ParentChoiceId != null)
                    {
                        retVal += (SurveyTableHelper.AddData(a.HtmlDesc + " (" + NLanguageResource.Translate(LangSurveyTest.SubQuestionOf) + ")"));
                        resDataArr.Add(a.HtmlDesc + " (" + NLanguageResource.Translate(LangSurveyTest.SubQuestionOf) + ")");
                    }
                    else
                    {
                        retVal += (SurveyTableHelper.AddData(a.HtmlDesc));
                        resDataArr.Add(a.HtmlDesc);
                    }
                }

                retVal += (SurveyTableHelper.EndRow());
                meanArray = new double[questionList.Count];
                var totalCountOfAnswersArray = new int[questionList.Count];
                var opResult = SurveyTestDAO.GetSurveyEvalList(surveyTestId, evaluationId, true);
                tableData = new string[(opResult.Count + 3), (questionCount + 2)];
                tableDataValues = new string[(opResult.Count + 3), (questionCount + 2)];
                int row = 1;
                {

                    int cl = 0;
                    foreach (var s in resDataArr)
                    {
                        tableData[0, cl] = resDataArr[cl];
                        cl++;
                    }
                    cl = 0;
                    double[] resScoresInCase;
                    {
                        resScoresInCase = new double[opResult.Count];
                        Array.Copy(tableData, 0, tableDataValues, 0, tableData.Length);
                        foreach (var surveyAssignment in opResult)
                        {
                            retVal += SurveyTableHelper.BeginRow(false, false);
                            if (surveyEntity.HiddenUser != null && surveyEntity.HiddenUser == 1)
                            {
                                retVal += SurveyTableHelper.AddData("*** ***");
                                tableDataValues[row, cl] = "*** ***";
                                tableData[row, cl++] = "*** ***";
                            }
                            else
                            {
                                retVal += SurveyTableHelper.AddData(SurveyTestDAO.GetRespondentName(surveyAssignment.RelatedPersonId.Value));
                                tableDataValues[row, cl] = SurveyTestDAO.GetRespondentName(surveyAssignment.RelatedPersonId.Value);
                                tableData[row, cl++] = SurveyTestDAO.GetRespondentName(surveyAssignment.RelatedPersonId.Value);
                            }
                            retVal += SurveyTableHelper.AddData(surveyAssignment.EndDate == null ? "-" : (surveyAssignment.EndDate).ToString());
                            tableDataValues[row, cl] = (surveyAssignment.EndDate == null ? "-" : (surveyAssignment.EndDate).ToString());
                            tableData[row, cl++] = (surveyAssignment.EndDate == null ? "-" : (surveyAssignment.EndDate).ToString());
                            var lastQid = (long)-1; //Default qId
                            List<SurveyTestAnswerEntity> refinedTestAnswers = new List<SurveyTestAnswerEntity>();
                            ArrayList choiceIdsWithSubQuestions = SurveyTestDAO.GetChoiceIdsWithSubQuestion(surveyTestId);

                            foreach (var answer in surveyAssignment.AnswerList)
                            {
                                //Aynı soruya cevap vermiş kişilerin cevaplarını alt alta yazalım diye bu foreach ve if eklenmiştir.
                                if (answer.QuestionId == lastQid)
                                {
                                    var ans = refinedTestAnswers.ElementAt(refinedTestAnswers.Count - 1);
                                    try
                                    {
                                        if (ans.EvalTxt != null && ans.EvalTxt != string.Empty)
                                        {
                                            ans.EvalTxt = ans.EvalTxt + answer.Choice.Score + " ,";
                                            ans.FreeTextArea = ans.FreeTextArea + answer.Choice.HtmlDesc + "(" + answer.Choice.Score+") ,";
                                        }
                                        else
                                        {
                                            ans.EvalTxt = answer.Choice.HtmlDesc + " (" + answer.Choice.Score + ") ,";
                                            ans.FreeTextArea = answer.FreeTextArea + answer.Choice.HtmlDesc + "(" + answer.Choice.Score + ") ,";
                                        }
                                    }
                                    catch
                                    {
                                        ans.EvalTxt = ans.EvalTxt ?? "";
                                    }
                                }
                                else
                                {
                                    if (answer.Choice != null) //ChoiceID != null
                                    {
                                        if (IsInList(choiceIdsWithSubQuestions, answer.ChoiceId.Value)) //ChoiceId alt soru için gönderilmediyse diye false set edilmiş
                                            answer.EvalTxt = NLanguageResource.Translate(LangSurveyTest.SubQuestion);
                                        else
                                        {
                                            if (answer.IsCalculable == null || answer.IsCalculable.Value)
                                            {
                                                if (answer.ParentQuestionId != null)
                                                {
                                                    answer.EvalTxt = NLanguageResource.Translate(LangSurveyTest.SubQuestionOf) + ": " + answer.Choice.Score;
                                                }
                                                else
                                                {
                                                    answer.EvalTxt = answer.Choice.Score + "";
                                                    answer.FreeTextArea = answer.Choice.HtmlDesc ?? "";
                                                }
                                            }
                                            else
                                            {
                                                if (answer.ParentQuestionId != null)
                                                {
                                                    answer.EvalTxt = NLanguageResource.Translate(LangSurveyTest.SubQuestionOf) + ": " + answer.Choice.Score;
                                                }
                                                else
                                                {
                                                    answer.EvalTxt = answer.Choice.Score + " ,";
                                                    answer.FreeTextArea = answer.Choice.HtmlDesc + "(" + answer.Choice.Score + ") ,";
                                                }
                                            }
                                        }
                                    }
                                    else if (answer.FreeTextArea != null) //text tipi ise
                                    {
                                        answer.EvalTxt = answer.FreeTextArea + " ";
                                    }
                                    refinedTestAnswers.Add(answer);
                                }
                                lastQid = answer.QuestionId;
                            }
                            int ql = 0; //question loop index
                            {
                                foreach (var a in refinedTestAnswers)
                                {
                                    var questionIndex = GetQuestionIndexOnArray(questionList, a.QuestionId);
                                    if (a.EvalTxt != null && a.EvalTxt.Substring(a.EvalTxt.Length - 1, 1) == ",")
                                    {
                                        a.EvalTxt = a.EvalTxt.Substring(0, a.EvalTxt.Length - 1);
                                        if (a.FreeTextArea != null && a.FreeTextArea.Substring(a.FreeTextArea.Length - 1, 1) == ",") 
                                        {
                                            a.FreeTextArea = a.FreeTextArea.Substring(0, a.FreeTextArea.Length - 1);
                                        }
                                    }

                                    tableData[row, cl + questionIndex] = a.EvalTxt;
                                    if (a.Question.QuestionTypeId == 1 && a.Question.QuestionTypeId != null)
                                    {
                                        tableDataValues[row, cl + questionIndex] = a.FreeTextArea + " (" + a.EvalTxt + ")";
                                    }
                                    else if (a.Question.QuestionTypeId == 4 && a.Question.QuestionTypeId != null)
                                    {
                                        tableDataValues[row, cl + questionIndex] = a.DateArea.Value.ToShortDateString();
                                        tableData[row, cl + questionIndex] = a.DateArea.Value.ToShortDateString();
                                    }
                                    else
                                    {
                                        tableDataValues[row, cl + questionIndex] = a.FreeTextArea;
                                    }
                                }
                            }

                            var rowScores = 0.0;

                            for (var i = cl; i < (cl + questionList.Count); i++)
                            {
                              string tdata=  tableData[row, i];
                              string tdata2=  tableDataValues[row, i];
                                if (tdata == string.Empty || tdata == null)
                                {
                                    retVal += (SurveyTableHelper.AddData(" "));
                                    tableData[row, i]=String.Empty;

                                }
                                else
                                    retVal += (SurveyTableHelper.AddData(tdata2));
                                try
                                {
                                    string[] validateScore = tdata.Split('.');
                                    if (validateScore.Count() < 3)
                                    {
                                       double score= double.Parse(tdata);
                                       if (tdata.IndexOf(" ") > -1)
                                           throw new Exception("Parse Error");
                                    
                                        meanArray[i - cl] += score;
                                        rowScores += score; 
                                        totalCountOfAnswersArray[i - cl]++; //toplam katılımcı sayısı
                                    }
                                }
                                catch { }
                                ql++;
                            }
                            for (; ql < questionList.Count; ql++)
                            {
                                retVal += (SurveyTableHelper.AddData(" "));
                            }
                            resScoresInCase[row - 1] = rowScores;
                            retVal += SurveyTableHelper.EndRow();
                            cl = 0;
                            row++;
                        }

                        cl = 0;
                        retVal += (SurveyTableHelper.BeginRow(false, true));
                        retVal += (SurveyTableHelper.AddData(" "));
                        tableDataValues[row, cl] = " ";
                        tableData[row, cl++] = " ";
                        retVal += (SurveyTableHelper.AddData(NLanguageResource.Translate(LangSurveyTest.Means)));
                        tableDataValues[row, cl] = NLanguageResource.Translate(LangSurveyTest.Means);
                        tableData[row, cl++] = NLanguageResource.Translate(LangSurveyTest.Means);
                        {
                            for (var j = 0; j < meanArray.Length; j++)
                            {
                                if (totalCountOfAnswersArray[j] > 0)
                                {
                                    meanArray[j] = meanArray[j] / totalCountOfAnswersArray[j];
                                    retVal += (SurveyTableHelper.AddData((string.Format("{0:0.00}", meanArray[j]))));
                                    tableDataValues[row, cl] = string.Format("{0:0.00}", meanArray[j]);
                                    tableData[row, cl++] = string.Format("{0:0.00}", meanArray[j]);
                                }
                                else
                                {
                                    meanArray[j] = 0;
                                    retVal += (SurveyTableHelper.AddData("-"));
                                    tableDataValues[row, cl] = "-";
                                    tableData[row, cl++] = "-";
                                }

                            }
                            row++;
                            cl = 0;

                            retVal += (SurveyTableHelper.EndRow());
                            retVal += (SurveyTableHelper.BeginRow(false, true, "#FF0000"));
                            for (var i = 0; i < meanArray.Length; i++)
                            {
                                retVal += (SurveyTableHelper.AddData(""));
                                tableDataValues[row, cl] = (string.Empty);
                                tableData[row, cl++] = (string.Empty);
                            }
                            var hesaplanmisCevap = resScoresInCase.Count() == 0 ? 1 : resScoresInCase.Count();
                            retVal += (SurveyTableHelper.AddData(NLanguageResource.Translate(LangSurveyTest.Result)));
                            tableDataValues[row, cl] = NLanguageResource.Translate(LangSurveyTest.Achieved);
                            tableData[row, cl++] = NLanguageResource.Translate(LangSurveyTest.Achieved);
                            var concScore = (resScoresInCase.Sum() / hesaplanmisCevap);
                            var maxScore = surveyEntity.MaxScore;
                            double? meanStr = 100 * concScore / maxScore;
                            retVal += (SurveyTableHelper.AddData(String.Format("{0:0.00}", concScore) + " / " + String.Format("{0:0.00}", maxScore) + "  (%" + String.Format("{0:0.00}", meanStr) + ")"));
                            tableDataValues[row, cl] = (String.Format("{0:0.00}", concScore) + " / " + String.Format("{0:0.00}", maxScore) + "  (%" + String.Format("{0:0.00}", meanStr) + ")");
                            tableData[row, cl++] = (String.Format("{0:0.00}", concScore) + " / " + String.Format("{0:0.00}", maxScore) + "  (%" + String.Format("{0:0.00}", meanStr) + ")");
                            
                            retVal += (SurveyTableHelper.EndRow());
                            retVal += (SurveyTableHelper.EndTable());
                            meanArray = resScoresInCase;
                        }
                    }
                }
            }
            return retVal;
        }

        private bool IsInList(ArrayList choiceIdsWithSubQuestions, long choiceId)
        {
            foreach (int a in choiceIdsWithSubQuestions)
            {
                if (a == choiceId)
                {
                    return true;
                }
            }
            return false;
        }

        private int GetQuestionIndexOnArray(List<SurveyTestQuestionEntity> questionList, long questionId)
        {
            for (var i = 0; i < questionList.Count; i++)
            {
                if (questionList[i].QuestionId == questionId)
                {
                    return i;
                }
            }
            return -1;
        }


    }
}
