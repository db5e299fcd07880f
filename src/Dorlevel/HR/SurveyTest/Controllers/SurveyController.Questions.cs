#pragma warning disable 1591
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using TelerikExt = Dorlevel.HR.Web;
using Telerik.Web.Mvc;


using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Service;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Core.Security;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Business;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common.Operation;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.Framework.Core.Cache;

#endregion

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public partial class SurveyController : NHrController
    {
        [NActionAuthorize(MenuModule.SurveyTest, Rights.Survey_Question, OperationType.Delete)]
        public ActionResult _DeleteSubQuestion(int surveyId, long uid, int choiceId, int id, bool makeDbUpdate)
        {
            JsonResult res = new JsonResult();
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;

            if (!makeDbUpdate)
            {
                string key = GetSubQuestionListKey(surveyId, uid, choiceId);

                var x = NCache.Current.Get(key);

                List<SurveyTestSubQuestionDTO> lst;
                if (x == null)
                {
                    lst = new List<SurveyTestSubQuestionDTO>();
                }
                else
                {
                    lst = (List<SurveyTestSubQuestionDTO>)x;
                }

                int i = 0;
                foreach (var a in lst)
                {
                    if (a.SubQuestionOrder == id && a.SubQuestionOrder != null)
                    {
                        break;
                    }
                    i++;
                }

                lst.RemoveAt(i);

                NCache.Current.Put(key, lst);
            }
            else
            {
                SurveyTestDAO.DeleteSubQuestion(id);
            }



            return new JsonResult { JsonRequestBehavior = JsonRequestBehavior.AllowGet, Data = "Ok" };
        }

        [HttpPost]
        [NActionAuthorize(MenuModule.SurveyTest, Rights.Survey_Question, OperationType.Insert)]
        public ActionResult AddSubQuestion(SurveyTestSubQuestionDTO current, int closeWindow, bool isUpdate, bool makeDbUpdate)
        {
            if (ModelState.IsValid)
            {

                string[] sep = { "[@$_@_$@]" };

                SurveyTestQuestionBusiness qs = new SurveyTestQuestionBusiness();

                string key = qs.GetSubQuestionListKey(current);

                ViewBag.SurveyQuestionCategories = GetSurveyQuestionTypeList();

                ViewBag.QuestionType = "SubQuestion";

                int i = 0;

                string[] scoreArray;
                string[] complaintArray;
                if (current.SubChoiceScoreArray == null)
                {
                    ViewBag.SubQuestionList = GetSubQuestionList(key);

                    ModelState.AddModelError("", NLanguageResource.Translate(LangSurveyTest.SubQuestionNoAnswerError));
                    return View(current);
                }
                else
                {
                    if (current.SubHtmlDesc == null || current.SubHtmlDesc == String.Empty)
                    {
                        ViewBag.SubQuestionList = GetSubQuestionList(key);

                        ModelState.AddModelError("", NLanguageResource.Translate(LangSurveyTest.SubQuestionNoDescriptionError));
                        return View(current);
                    }

                    scoreArray = current.SubChoiceScoreArray.Split(sep, StringSplitOptions.None);
                    complaintArray = current.SubChoiceComplaintArray.Split(sep, StringSplitOptions.None);
                }

                current.SubChoiceList = new List<SurveyTestChoiceDTO>();

                double totalSubWeight = 0;

                foreach (var a in current.SubChoiceArray.Split(sep, StringSplitOptions.None))
                {
                    SurveyTestChoiceDTO choice = new SurveyTestChoiceDTO();

                    choice.ChoiceOrder = i;
                    choice.HtmlDesc = a;

                    choice.Score = (float)Convert.ToDouble(scoreArray[i]);
                    choice.MakeComplaint = Convert.ToBoolean(Convert.ToInt16(complaintArray[i]));

                    current.SubChoiceList.Add(choice);

                    totalSubWeight += (float)choice.Score;

                    i++;
                }

                current.SubWeight = totalSubWeight;

                var x = NCache.Current.Get(key);

                List<SurveyTestSubQuestionDTO> castX;

                if (x == null)
                {
                    castX = new List<SurveyTestSubQuestionDTO>();
                }
                else
                {
                    castX = (List<SurveyTestSubQuestionDTO>)x;
                }

                if (!isUpdate)
                {
                    if (makeDbUpdate)
                    {
                        SurveyTestQuestionBusiness qsBis = new SurveyTestQuestionBusiness();
                        qsBis.AddNewSubQuestion(current);

                        List<SurveyTestSubQuestionDTO> bucket;
                        ViewBag.SubQuestionList = qsBis.GetSubQuestionListAsDict(key, 1, out bucket, current.SubParentChoiceId);
                    }
                    else
                    {
                        var q = castX.Max(o => o.SubQuestionOrder);

                        if (q == null)
                            q = 0;

                        current.SubQuestionOrder = q + 1;

                        castX.Add(current);


                        NCache.Current.Put(key, castX);

                        List<SurveyTestSubQuestionDTO> bucket;
                        ViewBag.SubQuestionList = (new SurveyTestQuestionBusiness()).GetSubQuestionListAsDict(key, 0, out bucket);
                    }
                }
                else
                {
                    if (makeDbUpdate)
                    {
                        SurveyTestQuestionBusiness qsBis = new SurveyTestQuestionBusiness();
                        qsBis.UpdateSubQuestion(current);

                        List<SurveyTestSubQuestionDTO> bucket;
                        ViewBag.SubQuestionList = (new SurveyTestQuestionBusiness()).GetSubQuestionListAsDict(key, 1, out bucket, current.SubParentChoiceId);
                    }
                    else
                    {
                        var a = castX.Where(s => s.SubQuestionOrder == current.SubQuestionOrder.Value).SingleOrDefault();

                        a.SubHtmlDesc = current.SubHtmlDesc;
                        a.SubWeight = current.SubWeight;
                        a.SubDuration = current.SubDuration;
                        a.SubChoiceList = current.SubChoiceList;
                        a.SubQuestionTypeId = current.SubQuestionTypeId;

                        
                        NCache.Current.Put(key, castX);

                        List<SurveyTestSubQuestionDTO> bucket;
                        ViewBag.SubQuestionList = (new SurveyTestQuestionBusiness()).GetSubQuestionListAsDict(key, 0, out bucket);
                    }

                }

                ViewBag.FetchFromDb = makeDbUpdate;

                if (closeWindow == 1)
                {
                    return JavaScript("CloseWindow();");
                }
                else
                {
                    RedirectToAction("AddSubQuestion", new { currentSurveyTestId = current.SubSurveyTestId, currentChoiceId = current.SubParentChoiceId.Value });
                }
            }

            return View(current);
        }

        private List<string> GetSubQuestionList(string key)
        {
            var x = NCache.Current.Get(key);

            List<SurveyTestSubQuestionDTO> lst;
            if (x == null)
            {
                lst = new List<SurveyTestSubQuestionDTO>();
            }
            else
            {
                lst = (List<SurveyTestSubQuestionDTO>)x;
            }

            List<string> subQuestionDescList = new List<string>();

            foreach (var a in lst)
            {
                subQuestionDescList.Add(a.SubHtmlDesc);
            }

            return subQuestionDescList;
        }

        [NActionAuthorize(MenuModule.SurveyTest, Rights.Survey_Question, OperationType.Delete)]
        public ActionResult _DeleteQuestion(int surveyId, int questionId)
        {
            JsonResult res = new JsonResult();
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;

            bool checkSurveyIdResult = SurveyTestDAO.CheckSurveyId(surveyId);

            if (!checkSurveyIdResult)
            {
                res.Data = "Security Error";
                return res;
            }

            bool deleteQuestionResult = SurveyTestDAO.DeleteQuestion(questionId);

            if (deleteQuestionResult)
            {
                res.Data = "Ok";
            }
            else
            {
                res.Data = "Err";
            }

            return res;
        }

        public ActionResult _GetQuestion(int surveyId, int questionId)
        {
            JsonResult res = new JsonResult();
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;

            bool checkSurveyIdResult = SurveyTestDAO.CheckSurveyId(surveyId);

            if (!checkSurveyIdResult)
            {
                res.Data = "Security Error";
                return res;
            }


            var a = SurveyTestDAO.GetAllParentQuestionsOfSurvey(surveyId, questionId, false);

            if (a != null && a.Count > 0)
            {
                var question = a[0];
                var choiceList = SurveyTestDAO.GetChoicesOfQuestion(question.QuestionId);

                question.ChoiceList = (List<SurveyTestChoiceEntity>)choiceList;

                res.Data = question;
            }
            else
            {
                res.Data = "Err";
            }

            return res;
        }

        [HttpPost]
        [NActionAuthorize(MenuModule.SurveyTest, Rights.Survey_Question, OperationType.Update)]
        public ActionResult UpdateQuestion(SurveyTestQuestionEntity current, int surveyTestId, long uid, int? questionOrder)
        {
            string[] sep = { "[@$_@_$@]" };

            string key0;
            string[] scoreArray0 = { "0" };
            string[] complaintArray0 = { "0" };

            if (current.ChoiceScoreArray != null)
            {
                scoreArray0 = current.ChoiceScoreArray.Split(sep, StringSplitOptions.None);
            }

            if (current.ChoiceComplaintArray != null)
            {
                complaintArray0 = current.ChoiceComplaintArray.Split(sep, StringSplitOptions.None);
            }


            current.ChoiceList = new List<SurveyTestChoiceEntity>();

            int i = 0;
            List<string> caches = new List<string>();

            var choiceList = SurveyTestDAO.GetChoicesOfQuestion(current.QuestionId);

            int j = 1;

            double weight = 0; 

            foreach (var a in current.ChoiceArray.Split(sep, StringSplitOptions.None))
            {
                SurveyTestChoiceEntity choice = new SurveyTestChoiceEntity();

                choice.ChoiceOrder = i;
                choice.HtmlDesc = a;

                if (current.ChoiceScoreArray != null)
                {
                    choice.Score = (float)Convert.ToDouble(scoreArray0[i]);
                    weight += (float)choice.Score;
                }

                if (current.ChoiceComplaintArray != null)
                {
                    choice.MakeComplaint = Convert.ToBoolean(Convert.ToInt16(complaintArray0[i]));
                }

                if (j > choiceList.Count)
                {
                    key0 = GetSubQuestionListKey(surveyTestId, uid, Convert.ToInt32(current.ChoiceIdArray.Split(sep, StringSplitOptions.None)[i]));
                    caches.Add(key0);

                    List<SurveyTestSubQuestionEntity> subQuestions = ((List<SurveyTestSubQuestionDTO>)NCache.Current.Get(key0))?.Select(s => new SurveyTestQuestionMapper().DtoToSubQuestionEntity(s)).ToList();


                    if (subQuestions != null)
                    {
                        choice.SubQuestionList = subQuestions;
                    }

                }

                current.ChoiceList.Add(choice);

                j++;
                i++;
            }

            current.Weight = weight;

            bool updateResult = SurveyTestDAO.UpdateQuestion(current);

            JsonResult res = new JsonResult();
            res.JsonRequestBehavior = JsonRequestBehavior.AllowGet;


            if (!updateResult)
            {
                res.Data = "Question Save Error";
            }
            else
            {
                res.Data = current.QuestionId;

                foreach (var ccc in caches)
                {
                    NCache.Current.Remove(ccc);
                }
            }

            return res;
        }

        public ActionResult SaveQuestionOrderChanges(int surveyTestId, string order)
        {
            try
            {
                if (!string.IsNullOrEmpty(order))
                {
                    bool checkSurveyIdResult = SurveyTestDAO.CheckSurveyId(surveyTestId);

                    if (!checkSurveyIdResult)
                    {
                        return View();
                    }


                    var a = SurveyTestDAO.GetAllParentQuestionsOfSurvey(surveyTestId, -1, false);

                    int newOrder = 1;
                    foreach (var item in order.Split('*'))
                    {
                        var x = a.Where(q => q.QuestionId == Convert.ToInt64(item)).Single();

                        x.QuestionOrder = newOrder;

                        BaseDAO.SaveOrUpdate(x);
                        newOrder++;
                    }

                }

                return new JsonResult { JsonRequestBehavior = JsonRequestBehavior.AllowGet, Data = "Ok" };
            }
            catch (Exception ex)
            {
                return new JsonResult { JsonRequestBehavior = JsonRequestBehavior.AllowGet, Data = ex.Message };
            }
        }

        public ActionResult AssignSurvey(int? surveyTestId)
        {
            ModelState.Clear();

            if (surveyTestId.HasValue)
            {
                var assignment = new SurveyTestAssignmentDTO();
                assignment.SurveyTestId = surveyTestId.Value;

                return View(assignment);
            }
            else
            {
                SurveyTestAssignmentDTO assignment = new SurveyTestAssignmentDTO();
                assignment.StartDate = DateTime.Now;

                return View(assignment);
            }
        }

    }
}
