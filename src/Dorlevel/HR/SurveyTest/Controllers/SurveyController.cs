using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public partial class SurveyController : Dorlevel.Framework.Web.Mvc.NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSurveyTest.SurveyTestSurveys);
            }
        }

        [NonAction]
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Index(int? selectedIndex)
        {
            ViewBag.SelectedIndex = selectedIndex ?? 0;
            return View();
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.List)]
        public ActionResult ListSurveys()
        {
            return View();
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.List)]
        [GridActionAttribute(EnableCustomBinding = true)]
        public ActionResult _GetAllImplementedSurveys(GridCommand command)
        {
            using (SurveyTestEvalBusiness sBusiness = new SurveyTestEvalBusiness())
            {
                IList<SortDescriptor> sortBy = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    var unrelatedSortDescriptors = new List<SortDescriptor>();
                    foreach (var sortDescriptor in command.SortDescriptors)
                    {
                        if (sortDescriptor.Member == "StartDateDisplay") sortDescriptor.Member = "StartDate";
                        else if (sortDescriptor.Member == "EndDateDisplay") sortDescriptor.Member = "EndDate";
                        unrelatedSortDescriptors.Add(sortDescriptor);
                    }
                    sortBy = unrelatedSortDescriptors;
                }
                else
                {
                    sortBy = new List<SortDescriptor>() { new SortDescriptor() { Member = "StartDate", SortDirection = ListSortDirection.Descending } };
                }

                FilterDTO fBy = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<SurveyTestEvalEntity>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortBy.TransformEnumSortDescriptors<SurveyTestEvalEntity>().ToNOrderList()
                };

                PageOf<SurveyTestEvalDTO> surveys = sBusiness.GetSurveyEvals(fBy);
                return GridViewModel(new NGridData<SurveyTestDTO>("implementedSurveysGrid", surveys));
            }
        }

        [GridActionAttribute(EnableCustomBinding = true)]
        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.List)]
        public ActionResult _GetAllSurveys(GridCommand command)
        {
            using (SurveyTestBusiness sBusiness = new SurveyTestBusiness())
            {
                IList<SortDescriptor> sortBy = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortBy = command.SortDescriptors;
                }
                else
                {
                    sortBy = new List<SortDescriptor>() { new SortDescriptor() { Member = "Code", SortDirection = ListSortDirection.Descending } };
                }

                FilterDTO fBy = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<SurveyTestEntity>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortBy.TransformEnumSortDescriptors<SurveyTestEntity>().ToNOrderList()
                };

                PageOf<SurveyTestDTO> surveys = sBusiness.GetSurveys(fBy);
                return GridViewModel(new NGridData<SurveyTestDTO>("surveys", surveys));
            }
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Add)]
        public ActionResult CopySurvey(int surveyTestId)
        {
            using (SurveyTestBusiness sC = new SurveyTestBusiness())
            {
                SurveyTestDTO survey = sC.GetSurvey(surveyTestId);
                return View(survey);
            }
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Add)]
        [HttpPost]
        public ActionResult CopySurvey(SurveyTestDTO current)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    int result = new SurveyTestBusiness().CopySurveyTest(current);
                    if (result > 0)
                    {
                        return Redirect(Url.Action("AddEditQuestions", "../SurveyTest/Survey", new { surveyId = result }));
                    }
                    else ModelState.AddModelError("", NLanguageResource.Translate(LangSurveyTest.SaveSurveyError));
                }
                catch (Exception)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangSurveyTest.QuestionOrderIndexError));
                }
            }

            return View(current);
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Add)]
        public ActionResult AddEditSurvey(int? surveyTestId)
        {
            if (surveyTestId.HasValue)
            {
                SurveyTestDTO dto = new SurveyTestBusiness().GetSurvey(surveyTestId.Value);
                return View(dto);
            }
            return View(new SurveyTestDTO() { AsGeneralDisplay = YesNoEnum.Yes, StartDate = System.DateTime.Now, EndDate = System.DateTime.Now.AddDays(30) });
        }

        [HttpPost]
        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Add)]
        [NHrValidator(typeof(SurveyTestValidator))]
        public ActionResult AddEditSurvey(SurveyTestDTO dto)
        {
            RemoveValidations();
            if (ModelState.IsValid)
            {
                try
                {
                    if (dto.EntityId == null && dto.AsGeneralDisplay == YesNoEnum.Yes)
                    {
                        dto.EntityId = -1;
                        dto.NoAutoEntityId = true;
                    }
                    int result = new SurveyTestBusiness().Save(dto);
                    if (result > 0)
                    {
                        return Redirect(Url.Action("AddEditQuestions", "../SurveyTest/Survey", new { surveyId = result }));
                    }
                    else ModelState.AddModelError("", NLanguageResource.Translate(LangSurveyTest.SaveSurveyError));
                }
                catch (Exception)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangSurveyTest.ErrorSurveyAdmin));
                }
            }
            return View(dto);
        }

        public ActionResult _PublishSurvey(int surveyId, bool publish)
        {
            SurveyTestEntity dbObject = SurveyTestDAO.CheckAndGetSurvey(surveyId);
            if (dbObject != null)
            {
                BaseDAO.SaveOrUpdate(dbObject);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted();"));
            }
            JsonResult result = new JsonResult();
            result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            result.Data = "Credential Error";
            return result;
        }

        public ActionResult PublishSurvey(int surveyId, bool publish)
        {
            SurveyTestEntity dbObject = SurveyTestDAO.GetSurvey(surveyId);
            if (dbObject != null)
            {
                if (publish)
                {
                    ViewBag.PublishMessage = "Yayınlamak istediğinizden emin misiniz?";
                }
                else
                {
                    ViewBag.PublishMessage = "Yayından kaldırmak istediğinizden emin misiniz?";
                }
            }
            return View(dbObject);
        }

        [HttpPost]
        public ActionResult PublishSurvey(SurveyTestEntity current)
        {
            SurveyTestEntity dbObject = SurveyTestDAO.CheckAndGetSurvey(current.SurveyTestId);
            if (dbObject != null)
            {
                BaseDAO.SaveOrUpdate(dbObject);
                AddSuccessNotification();
                return Redirect(Url.Action("AddEditQuestions", "../SurveyTest/Survey", new { surveyId = current.SurveyTestId }));
            }
            else
                return JavaScript("return false;");
        }

        public ActionResult AddNewPerson(int surveyId, string objectId, byte objectTypeId, int evaluationId)
        {
            return View(new SurveyTestAssignmentDTO() { SurveyTestId = surveyId, ObjectId = objectId, ObjectTypeByte = objectTypeId, RelatedEvalId = evaluationId });
        }

        public ActionResult ViewAssignedPersons(int surveyId, int evaluationId)
        {
            ViewBag.EvaluationId = evaluationId;
            ViewBag.SurveyTestId = surveyId;
            return Redirect(Url.Action("Default", "../SurveyTest/Home", new { selectedIndex = 2, selectedIndex2 = evaluationId }));
        }

        [HttpPost]
        public ActionResult AddNewPerson(SurveyTestAssignmentDTO assignEntity)
        {
            using (SurveyTestAssignBusiness saBusiness = new SurveyTestAssignBusiness())
            {
                saBusiness.AddNewPerson(assignEntity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}'), TransactionCompleted('{1}');", "implementedSurveysGrid", "assignedSurveys"));
            }
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Delete)]
        public ActionResult DeleteImplementedSurvey(int evaluationId)
        {
            using (SurveyTestEvalBusiness seBusiness = new SurveyTestEvalBusiness())
            {
                SurveyTestEvalDTO model = seBusiness.GetSurveyTestEval(evaluationId);
                return View(model);
            }
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Delete)]
        [HttpPost]
        public ActionResult DeleteImplementedSurvey(SurveyTestEvalDTO model, FormCollection collection)
        {
            SurveyTestBusiness sBusiness = new SurveyTestBusiness();
            if (sBusiness.CheckSurveyAssignment(model.EvaluationId))
            {
                ModelState.AddModelError("SurveyTestId", NLanguageResource.Translate(LangSurveyTest.SurveyTestImplementedAssignment_Error));
            }
            if (ModelState.IsValid)
            {
                SurveyTestEvalBusiness seBusiness = new SurveyTestEvalBusiness();
                seBusiness.Delete(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "implementedSurveysGrid"));
            }
            return View(model);
        }

        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Delete)]
        public ActionResult _DeleteSurvey(int id)
        {
            return View(new SurveyTestDTO() { SurveyTestId = id });
        }

        [HttpPost]
        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Delete)]
        public ActionResult _DeleteSurvey(SurveyTestDTO dto, FormCollection collection)
        {
            CheckSurveyInstance(dto.SurveyTestId);
            if (ModelState.IsValid)
            {
                new SurveyTestBusiness().DeleteSurvey(dto);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "surveysGrid"));
            }
            return View(dto);
        }

        [HttpPost]
        [NActionAuthorize(HrPage.SurveyTestSurveys, OperationType.Delete)]
        public ActionResult DeleteSelectedSurveys(string parList, FormCollection collection)
        {
            string[] parArray = parList.Split(',');
            foreach (string p in parArray)
            {
                new SurveyTestBusiness().DeleteSurvey(Convert.ToInt32(p));
            }
            AddSuccessNotification();
            return Json(Notifications);
        }

        public void CheckSurveyInstance(int surveyTestId)
        {
            ModelState.Clear();
            List<SurveyTestEvalDTO> sList = new SurveyTestEvalBusiness().GetSurveyTestEvalBySurveyTest(surveyTestId);
            if (sList.Count > 0)
            {
                ModelState.AddModelError("EvaluationId", NLanguageResource.Translate(LangSurveyTest.SurveyTestCantDelete_Error));
            }
        }

        #region Question Process
        [HttpPost]
        public ActionResult AddQuestion(SurveyTestQuestionDTO current, int surveyTestId, long uid, int? questionOrder)
        {
            string[] separatingStringsArray = { "[@$_@_$@]" };
            string listKey;
            string[] choiceScoreArray = current.ChoiceScoreArray.Split(separatingStringsArray, System.StringSplitOptions.None);
            string[] choiceComplaintArray = current.ChoiceComplaintArray.Split(separatingStringsArray, System.StringSplitOptions.None);
            current.ChoiceList = new List<SurveyTestChoiceDTO>();
            int i = 0;
            List<string> questionListKeyList = new List<string>();
            double cumWeight = 0f;
            foreach (string html in current.ChoiceArray.Split(separatingStringsArray, System.StringSplitOptions.None))
            {
                SurveyTestChoiceDTO dto = new SurveyTestChoiceDTO();
                dto.ChoiceOrder = i;
                dto.HtmlDesc = html;
                dto.Score = (float)Convert.ToDouble(choiceScoreArray[i]);
                dto.MakeComplaint = Convert.ToBoolean(Convert.ToInt16(choiceComplaintArray[i]));
                cumWeight += dto.Score.Value;

                listKey = GetSubQuestionListKey(surveyTestId, uid, i + 1);
                questionListKeyList.Add(listKey);
                List<SurveyTestSubQuestionDTO> dtoList = (List<SurveyTestSubQuestionDTO>)Dorlevel.Framework.Core.Cache.NCache.Current.Get(listKey);
                if (dtoList != null)
                {
                    dto.SubQuestionList = dtoList;
                }
                current.ChoiceList.Add(dto);
                i++;
            }

            current.Weight = cumWeight;
            long result = new SurveyTestQuestionBusiness().SaveQuestion(current);
            JsonResult jResult = new JsonResult();
            jResult.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            if (result == 0)
            {
                jResult.Data = "Question Save Error";
            }
            else
            {
                jResult.Data = result;
                foreach (var qKey in questionListKeyList)
                {
                    Dorlevel.Framework.Core.Cache.NCache.Current.Remove(qKey);
                }
            }
            return jResult;
        }

        private static string GetSubQuestionListKey(int surveyId, long uid, int choiceId)
        {
            return new SurveyTestQuestionBusiness().GetSubQuestionListKey(new SurveyTestSubQuestionDTO() { SubSurveyTestId = surveyId, SubParentChoiceId = choiceId, SubUID = uid });
        }
        #endregion Question Process

        private void RemoveValidations()
        {
            if (!ModelState.IsValid)
            {
                ModelState.Remove("Category.Code");
                ModelState.Remove("CategoryCode");
                ModelState.Remove("Channel.Code");
                ModelState.Remove("ChannelCode");
            }
        }
    }
}
