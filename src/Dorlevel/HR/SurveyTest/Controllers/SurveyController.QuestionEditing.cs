using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Web.Controllers;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Point;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource.Messages;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.Framework.Web.Security.Authorization;

namespace Dorlevel.HR.SurveyTest.Controllers {
	public partial class SurveyController : NHrController {

		[NActionAuthorize(409, 1, OperationType.Update)]
		public ActionResult AddEditQuestions(int surveyId) {

			Dictionary<string, string> surveyTypes = GetSurveyQuestionTypeList();

			ViewBag.SurveyQuestionCategories = surveyTypes;
			ViewBag.SurveyTestId = surveyId;

			// toplu güncelleme yapılıyorsa 
			// veya değerlendirme sonuçlanmışsa soruları güncellemeye izin verme.
			var surveyBiz = new SurveyTestBusiness();
			if (!surveyBiz.IsSurveyEditable(surveyId)) {
				ViewBag.EditableQuestions = "false";
			}
			else {
				ViewBag.EditableQuestions = "true";
			}
			// Anket kodu ve Tarihine ulaş
			Dorlevel.HR.DTO.SurveyTest.SurveyTestDTO survey = new Dorlevel.HR.Business.SurveyTest.SurveyTestBusiness().CheckAndGetSurvey(surveyId);

			if (survey == null) {
				ViewBag.ShowComplaintCheckBoxes = false;
				ViewBag.IsPublished = false;
				ViewBag.SurveyName = "-";
				return View();
			}
			else {
				ViewBag.SurveyName = survey.Name;
				ViewBag.StartDate = survey.StartDate;
				ViewBag.EndDate = survey.EndDate;
				ViewBag.RelatedPerson = null;

				#region Üst Soru Cevaplarını Oluştur
				List<SurveyTestQuestionDTO> parentQuestionList = new SurveyTestQuestionBusiness().GetAllParentQuestionsOfSurvey(surveyId);

				Dictionary<string, string> comboQuestionList = new Dictionary<string, string>();

				string fromata;
				foreach (SurveyTestQuestionDTO item in parentQuestionList) {
					fromata = String.Empty;
					if (item.SubQuestionCount > 0) {
						fromata = " (" + item.SubQuestionCount + Dorlevel.Framework.Resource.NLanguageResource.Translate(LangSurveyTest.SoruSayisi) + ")";
					}

					comboQuestionList.Add(item.QuestionId + "", item.HtmlDesc.Substring(0, item.HtmlDesc.Length > 50 ? 50 : item.HtmlDesc.Length) + fromata);
				}
				ViewBag.ParentQuestionList = comboQuestionList;

				return View();
				#endregion
			}

		}

		private static Dictionary<string, string> GetSurveyQuestionTypeList() {
			List<SurveyTestQuestionTypeEntity> surveyTypeList = SurveyTestDAO.GetSurveyQuestionTypes().ToList();
			var surveyTypes = new Dictionary<string, string>();

			foreach (var type in surveyTypeList) {
				surveyTypes.Add(type.Code + "", type.Description);
			}

			return surveyTypes;
		}

		#region Alt Soru

		public ActionResult AddSubQuestion(int surveyId, int choiceId, long uid, int source) {

			Dictionary<string, string> surveyTypes = GetSurveyQuestionTypeList();
			ViewBag.SurveyQuestionCategories = surveyTypes;
			ViewBag.QuestionType = "SubQuestion";

			int evalCount = (new SurveyTestEvaluationBusiness()).GetSurveyEvalCount(surveyId, false) + (new SurveyTestEvaluationBusiness()).GetSurveyEvalCount(surveyId, true);

			// toplu güncelleme yapılıyorsa 
			// veya değerlendirme sonuçlanmışsa soruları güncellemeye izin verme.
			if (evalCount > 0) {
				ViewBag.EditableQuestions = "false";
			}
			else {
				ViewBag.EditableQuestions = "true";
			}

			List<SurveyTestSubQuestionDTO> subList;

			// ===== Verileri Başlangıçta cacheten çek
			if (source == (int)NSubQuestionSourceTypes.CurrentQuestionChoice) {

				string viewKey = GetSubQuestionListKey(surveyId, uid, choiceId);

				ViewBag.SubQuestionList = new SurveyTestQuestionBusiness().GetSubQuestionListAsDict(viewKey, source, out subList, choiceId);
				ViewBag.FetchFromDb = "false";

			}
			else { // veritabanından ilk yüklemeyi yap.

				ViewBag.FetchFromDb = "true";
				ViewBag.SubQuestionList = new SurveyTestQuestionBusiness().GetSubQuestionListAsDict("", source, out subList, choiceId);
			}
			var newItem = new SurveyTestQuestionBusiness().CreateNewSubQuestion(surveyId, choiceId, Convert.ToInt32(surveyTypes.ElementAt(0).Key));
			newItem.SubUID = uid;

			return View(newItem);
		}

		public ActionResult _GetSubQuestion(int surveyId, long uid, int choiceId, int id, bool fetchFromDb) {
			JsonResult jsonResult = new JsonResult();
			jsonResult.JsonRequestBehavior = JsonRequestBehavior.AllowGet;

			if (!fetchFromDb) {
				// ===== Session'da tutulan alt soru listesinden ilgili satırı getir

				string viewKey = GetSubQuestionListKey(surveyId, uid, choiceId);
				var subQuestionList = NCache.Current.Get(viewKey);
				List<SurveyTestSubQuestionDTO> temp;
				if (subQuestionList == null) { // daha önce ekrana hiç girilmediyse
					temp = new List<SurveyTestSubQuestionDTO>(); ;
				}
				else {
					temp = (List<SurveyTestSubQuestionDTO>)subQuestionList;
				}

				foreach (var item in temp) {
					if (item.SubQuestionOrder == id) {
						jsonResult.Data = item;
						break;
					}
				}
			}
			else { // ===== Veritabanından ilgili alt satırı çek.
				SurveyTestSubQuestionEntity result = SurveyTestDAO.GetSubQuestionOfASurvey(surveyId, id, choiceId);
				jsonResult.Data = result;
			}
			return jsonResult;
		}

		#endregion // end Alt Soru
	}
}
