/*
 * Runs a candidate's job application over MVC for the signed-in recruit account. ApplicationSteps
 * renders an advertisement's application page and, for survey advertisements, adds that account's
 * survey test. GetSubQuestionData renders follow-up survey questions. JSON posts save the
 * application, reset a survey assignment, save answers and report step status. Every action takes
 * the account id from GetRecruitAccountId. SaveAssignmentAndGetId returns an assignment id and an
 * application id, the two kinds of id that SaveSurveyTest checks against that account.
 */
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Attributes.Action;
using Dorlevel.Framework.Web.Mvc;
using System;
using System.Web;
using System.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class AdvertisementApplicationController : NHrController
    {
        private readonly IAdvertisementBusiness _advertisementBusiness;
        private readonly ISurveyTestBusiness _surveyTestBusiness;

        public AdvertisementApplicationController(IAdvertisementBusiness advertisementBusiness, ISurveyTestBusiness surveyTestBusiness)
        {
            _advertisementBusiness = advertisementBusiness;
            _surveyTestBusiness = surveyTestBusiness;
        }

        public ActionResult ApplicationSteps(int id)
        {
            int? customerId = GetRecruitAccountId();
            // Both null and zero count as not signed in and send the user to the Logon action.
            if (customerId == null || customerId == 0) return RedirectToAction("Logon", "../Recruit/Account");
            var applicationinformation = _advertisementBusiness.GetAdvertisementApplicationInfo(id, customerId.Value);

            // The survey is loaded only for advertisements flagged Yes as survey advertisements;
            // the null test is needed here because the 404 check comes after this block.
            if (applicationinformation.AdvertisementDetails != null && applicationinformation.AdvertisementDetails.IsSurveyAdvertisement == Dorlevel.HR.Entity.YesNoEnum.Yes)
            {
                applicationinformation.SurveyTestDetails = _surveyTestBusiness.GetSurveyTest(applicationinformation.AdvertisementDetails.SurveyTest.SurveyTestId, customerId.Value);
            }

            // A missing advertisement renders the 404 view instead of the page.
            if (applicationinformation.AdvertisementDetails == null) return View("404");

            return View(applicationinformation);
        }

        /// <summary>
        /// Renders the "_SurveyTest" partial view with the questions returned for the chosen choice
        /// and question number.
        /// </summary>
        public ActionResult GetSubQuestionData(int surveyTestId, int choiceId, string questionNumber)
        {
            int? customerId = GetRecruitAccountId();
            var questions = _surveyTestBusiness.GetSubQuestionAndAnswers(customerId.Value, surveyTestId, choiceId, questionNumber);

            return View("_SurveyTest", questions);
        }

        [HttpPost]
        public JsonResult SaveApplicationInformation(Dorlevel.HR.DTO.Recruit.AdvertisementApplicationRootDTO model)
        {
            int? customerId = GetRecruitAccountId();
            _advertisementBusiness.SaveApplicationInformation(model, customerId.Value);
            // Status is taken from the posted model, not from stored data: survey advertisements
            // report SurveyNotCompleted, others ApplicationInProgress.
            return Json(new { Status = model.AdvertisementDetails.IsSurveyAdvertisement == Dorlevel.HR.Entity.YesNoEnum.Yes ? ApplicationStatusEnum.SurveyNotCompleted : ApplicationStatusEnum.ApplicationInProgress, ApplicationId = 1 });
        }

        [HttpPost]
        public JsonResult SaveAssignmentAndGetId(int surveyTestId, int evaluationId, int advertisementId)
        {
            int? customerId = GetRecruitAccountId();
            // The account's assignment for this survey test is deleted before a new one is
            // created, so the returned assignId comes from this call.
            _surveyTestBusiness.DeleteAssignment(surveyTestId, customerId.Value);
            int AssignmentId = _surveyTestBusiness.CreateGetAssignmentId(customerId.Value, surveyTestId, evaluationId);
            // traId is the account's application id for the given advertisement.
            int ApplicationId = _advertisementBusiness.GetApplicationTraId(advertisementId, customerId.Value);
            return Json(new { assignId = AssignmentId, traId = ApplicationId });
        }

        [HttpPost]
        public JsonResult SaveSurveyTest(int surveyTestId, int assignmentId, int applicationId, string choiceIds, string choiceValues, string complaintValues, bool isCompleted)
        {
            // the signed-on candidate's own assignment and, when completed, his own application
            int? customerId = GetRecruitAccountId();
            // The assignment must belong to the signed-in account, and on completion so must the
            // application; a missing record yields null, which never equals the id, so it is
            // rejected the same way.
            if (customerId == null || SurveyTestDAO.GetSurveyAssignEntity(assignmentId)?.RelatedPersonId != customerId
                || (isCompleted && BaseDAO.Get<CvCandidateApplicationEntity>(applicationId)?.AccountId != customerId))
            {
                return Json(new { result = false, msg = "Error" });
            }
            // Only a completing save must have every mandatory question answered; an unfinished
            // save skips this check, and both failures return the same generic error.
            if (isCompleted && !_surveyTestBusiness.IsMandatoryQuestionsAnswered(choiceValues, choiceIds, surveyTestId))
            {
                return Json(new { result = false, msg = "Error" });
            }
            else
            {
                _surveyTestBusiness.SaveSurveyTest(surveyTestId, assignmentId, applicationId, choiceIds, choiceValues, complaintValues, isCompleted);
                return Json(new { result = true, msg = "Ok" });
            }
        }

        [HttpPost]
        public JsonResult GetStepStatus(int advertisementId)
        {
            int? customerId = GetRecruitAccountId();
            var status = _advertisementBusiness.GetStepStatus(customerId.Value, advertisementId);
            return Json(new { Status = status });
        }
    }
}
