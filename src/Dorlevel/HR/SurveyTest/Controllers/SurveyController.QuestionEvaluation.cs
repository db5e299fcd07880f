using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Entity.Evaluation;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.Business.Base;
using Dorlevel.Framework.DataAccess;
using Dorlevel.HR.Entity.User;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.SurveyTest.Models;


namespace Dorlevel.HR.SurveyTest.Controllers
{
    public partial class SurveyController : NHrController
    {
        public ActionResult EvaluateQuestionForm(int surveyTestId, int assignmentId, int? choiceId, int? parentCount, int? evaluationId, string sid,bool? b2eMode, bool? recruitMode,int ?applicationId)
        {
            //Default olarak false
            if (!b2eMode.HasValue)
            {
                b2eMode = false;
            }

            ViewBag.b2eMode = b2eMode;

            //Default olarak false
            if (!recruitMode.HasValue)
            {
                recruitMode = false;
            }

            ViewBag.recruitMode = recruitMode;

            ViewBag.AssignmentId = assignmentId;

            var surveyTestEntityList = SurveyTestDAO.GetAllSurveys(surveyTestId);
            if (surveyTestEntityList == null)
            { 
                ViewBag.IsOnAir = false;
                ViewBag.Reason = NLanguageResource.Translate(LangSurveyTest.LBL_SURVEY_NOT_CREATED);
                return View(new List<SurveyTestQuestionDTO>());
            }

            ViewBag.SessionId = string.Empty;
            ViewBag.SurveyTestId = surveyTestId;
            ViewBag.EvaluationId = evaluationId.HasValue ? evaluationId.Value : -1;
            ViewBag.SurveyTestHeader = !choiceId.HasValue ? surveyTestEntityList[0].HtmlHeader : string.Empty;
            ViewBag.applicationId = applicationId.HasValue ? applicationId.Value : -1;


            ViewBag.IsOnAir = true;
            ViewBag.Reason = string.Empty;
            if (surveyTestEntityList[0].StartDate > DateTime.Now)
            { 
                ViewBag.IsOnAir = false;
                ViewBag.Reason =  NLanguageResource.Translate(LangSurveyTest.LBL_SURVEY_DOESNT_STARTED);
            }
            else if (surveyTestEntityList[0].EndDate < DateTime.Now)
            {
                ViewBag.IsOnAir = false;
                ViewBag.Reason = NLanguageResource.Translate(LangSurveyTest.LBL_SURVEY_ENDED);
            }

            var assignment = BaseDAO.Get<SurveyTestAssignmentEntity>(assignmentId);
            if(assignment == null)
            {
                ViewBag.IsOnAir = false;
                ViewBag.Reason = NLanguageResource.Translate(LangSurveyTest.MSG_SURVEY_ASSIGNMENT_NOT_FOUND);
                return View(new List<SurveyTestQuestionDTO>());
            }

            if(assignment.SurveyTestId != surveyTestEntityList[0].SurveyTestId)
            {
                ViewBag.IsOnAir = false;
                ViewBag.Reason = NLanguageResource.Translate(LangSurveyTest.MSG_INCORRECT_SURVEY_ASSIGNMENT_ID);
            }

            //Cevaplar okunuyor
            List<SurveyTestAnswerDTO> previousAnswers;
            if (assignmentId != 0)
            {
                SurveyTestAnswerBusiness stcBusiness = new SurveyTestAnswerBusiness();
                previousAnswers = stcBusiness.GetAllAnswersOfEval(assignmentId);
            }
            else
            {
                previousAnswers = new List<SurveyTestAnswerDTO>();
            }

            ViewBag.PreviousAnswers = previousAnswers;


            //Choice Id yoksa Ana sorular okunuyor
            if (!choiceId.HasValue)
            {
                SurveyTestQuestionBusiness stqBusiness = new SurveyTestQuestionBusiness();
                List<SurveyTestQuestionDTO> parentQuestions = stqBusiness.GetAllParentQuestionsOfSurvey(surveyTestId);

                foreach (SurveyTestQuestionDTO stqEntity in parentQuestions)
                {
                    SurveyTestChoiceBusiness stcBusiness = new SurveyTestChoiceBusiness();
                    stqEntity.ChoiceList = stcBusiness.GetChoicesOfQuestion(stqEntity.QuestionId);
                }

                ViewBag.IsSubQuestionList = false;
                ViewBag.IsSubQuestionExist = false;
                ViewBag.ParentQuestionCount = string.Empty;
                return View(parentQuestions);
            }
            else
            {
                SurveyTestQuestionBusiness stqBusiness = new SurveyTestQuestionBusiness();
                List<SurveyTestQuestionDTO> parentQuestions = stqBusiness.GetSubQuestionList(surveyTestId, choiceId.Value);

                ViewBag.IsSubQuestionList = true;
                ViewBag.ParentQuestionCount = parentCount.Value + ".";
                ViewBag.SurveyTestId = surveyTestId;
                if (parentQuestions.Count == 0)
                {
                    ViewBag.IsSubQuestionExist = false;
                }
                else
                {
                    ViewBag.IsSubQuestionExist = true;
                }

                return View(parentQuestions);
            }
        }

    }
}
