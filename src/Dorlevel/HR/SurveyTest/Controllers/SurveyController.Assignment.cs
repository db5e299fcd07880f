using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.Business;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public partial class SurveyController : NHrController
    {
        [HttpPost]
        public ActionResult AssignSurvey(SurveyTestAssignmentDTO newAssignment)
        {
            // Müşteri seçiliyken sorun yok ama değerlendirme seçiliyken de mesaj gösteriliyor.. buna çözüm
            if (newAssignment.ObjectTypeByte.Value == 5)
            {
                ModelState["ObjectId"].Errors.Clear();
            }
            else if (newAssignment.ObjectId == null)
            {
                ModelState.Remove("ObjectId");
                ModelState.AddModelError("ObjectId", NLanguageResource.Translate(LangSurveyTest.ObjectId_required));
            }

            ModelState.Remove("SurveyTest.Channel");
            ModelState.Remove("SurveyTest.Category");
            ModelState.Remove("");

            if (ModelState.IsValid)
            {
                newAssignment.SurveyTestId = SurveyTestBusiness.GetDtoByCode(newAssignment.SurveyTest.Code).SurveyTestId;

                CheckStartEndDate(newAssignment);

                if (ModelState.IsValid)
                {
                    SurveyTestDAO.SaveSurveyAssignment(newAssignment);
                    return Redirect(Url.Action("Default", "../SurveyTest/Home", new {tabId = 1}));
                }
            }

            return View();
        }

        private void CheckStartEndDate(SurveyTestAssignmentDTO newAssignment)
        {
            SurveyTestEntity surveyTest = BaseDAO.Get<SurveyTestEntity>(newAssignment.SurveyTestId);
            if (newAssignment.StartDate < surveyTest.StartDate || newAssignment.EndDate > surveyTest.EndDate)
            {
                ModelState.AddModelError("Phone", NLanguageResource.Translate(LangSurveyTest.DateInterval_WarningMessage));
            }
            if (newAssignment.EndDate < newAssignment.StartDate)
            {
                ModelState.AddModelError("Phone", NLanguageResource.Translate(LangSurveyTest.StartDateMustBeBeforeEndDate));
            }
        }

        public ActionResult ListAssignedSurveys(int? evaluationId)
        {
            ViewBag.EvaluationId = evaluationId;
            return View();
        }

        public ActionResult ListImplementedSurveys()
        {
            return View();
        }

        public ActionResult UpdateSurveyAssignment(int assignmentId)
        {
            SurveyTestAssignmentEntity surveyEntity = SurveyTestDAO.GetAssignedSurvey(assignmentId);
            return View(surveyEntity);
        }

        // Anket atama sayfasında Müşteri/Değerlendirme seçili iken 
        // müşteriler için "Seçiniz.." linkine tıklanınca müşteri seçme sayfasını açmak için kullanıyoruz.
        public ActionResult SelectCustomerForSurveyEval(int surveyTestId)
        {
            ViewBag.SurveyTestId = surveyTestId;
            return View();
        }

    }
}
