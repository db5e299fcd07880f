using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.Framework.Core.Business;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.ExceptionManagement;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Site;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.SurveyTest.Controllers
{
	/// <summary>
	///  Deðerlendirmelerle ilgili business iþlemleri
	/// </summary>
	public partial class SurveyController : NHrController
	{
		#region Anket Sonuçlarý

		/// <summary>
		/// Anket sonuçlarýný özet þekilde görüntüler.
		/// </summary>
		/// <param name="surveyId">Anket Id.</param>
		/// <param name="objectId">Kurum personel id.</param>
		/// <param name="objectTypeId">Kurum personel tipi.</param>
		/// <returns>Anket sonuçlarý özet view.</returns>
		public ActionResult ViewSurveyResults(int surveyId, int objectId, byte objectTypeId)
		{
			ViewBag.SurveyTestId = surveyId;
			ViewBag.ObjectId = objectId;
			ViewBag.ObjectTypeId = objectTypeId;
			return View();
		}


		/// <summary>
		/// Belirtilen Anket'in sonuçlarýný özet þekilde gösteren partial view.
		/// </summary>
		/// <param name="surveyTestId">Anket Id.</param>
		/// <param name="objectId">Kurum personel kimliði.</param>
		/// <param name="objectTypeId">Kurum personel tipi.</param>
		/// <returns>Anket sonuçlarý özet partial view.</returns>
		public ActionResult SurveyResultsContent(int surveyTestId, string objectId, byte objectTypeId)
		{
			ViewBag.SurveyTestId = surveyTestId;

			SurveyTestEvalEntity evalEnt = SurveyTestDAO.GetImplementedEval(surveyTestId, objectId, objectTypeId);
			SurveyTestEntity surTestEnt = BaseDAO.Get<SurveyTestEntity>(surveyTestId);

			ViewBag.Name = surTestEnt.HtmlHeader;
			ViewBag.ImplementedName = evalEnt.Description;
			ViewBag.EvaluationId = evalEnt.EvaluationId;

			return View();
		}

		/// <summary>
		/// Anket Sonuçlarý Report Viewer
		/// </summary>
		/// <param name="surveyTestId"></param>
		/// <param name="evaluationId"></param>
		/// <returns></returns>
		public ActionResult SurveyResultsReportViewer(int surveyTestId, int evaluationId)
		{
			string[,] dataPrntable;
			double[] widths;
			string[,] formatPrntable;
			ViewBag.Context =
				_GenerateSurveyResults(surveyTestId, evaluationId, out dataPrntable, out widths, out formatPrntable);
			return View();
		}

		/// <summary>
		/// Anket sonuçlarýný excel'e çevirir
		/// </summary>
		/// <returns>excel</returns>
		public ActionResult _GenerateSurveyResultsAsXls(int surveyTestId, int evaluationId)
		{
			string[,] formatPrntable;
			string[,] dataPrntable;
			double[] widths;
			string surveyResults = _GenerateSurveyResults(surveyTestId, evaluationId, out formatPrntable, out widths, out dataPrntable);
			return new ContentResult
			{
				ContentType = "application/vnd.ms-excel",
				Content = HttpUtility.HtmlDecode(surveyResults),
				ContentEncoding = System.Text.Encoding.Unicode
			};
		}

		public ActionResult GenerateSurveyResultsAsXls(int surveyTestId, int evaluationId)
		{
			SpreadSheetEntity entity = new SpreadSheetEntity { FileName = "AnketRaporu_" + System.DateTime.Now };

			string[,] dataPrntable;
			string[,] formatPrntable;
			double[] widths;
			_GenerateSurveyResults(surveyTestId, evaluationId, out dataPrntable, out widths, out formatPrntable);


			int rowCount = 0;
			int columnCount = 0;

			if (dataPrntable != null)
			{
				rowCount = dataPrntable.GetLength(0);
				columnCount = dataPrntable.GetLength(1);
			}

			entity.Contents = new string[rowCount,columnCount];
			for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
			{
				for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
				{
					entity.Contents[rowIndex, columnIndex] = formatPrntable[rowIndex, columnIndex];
				}

			}
			return View(entity);
		}

		#endregion

		#region Anket Atama
		public ActionResult DeleteAssignmentSurvey(int assignmentId)
		{
			return View(new SurveyTestAssignmentDTO { AssignmentId = assignmentId });
		}


		[HttpPost]
		public ActionResult DeleteAssignmentSurvey(SurveyTestAssignmentDTO dto, FormCollection collection)
		{
			using (SurveyTestAssignBusiness business = new SurveyTestAssignBusiness())
				business.DeleteAssignment(dto);

			AddSuccessNotification();
			return JavaScript(string.Format("TransactionCompleted('{0}');", "assignedSurveys"));
		}

		[HttpPost]
		public ActionResult DeleteSelectedAssignmentSurvey(string parList, FormCollection collection)
		{
			using (SurveyTestAssignBusiness business = new SurveyTestAssignBusiness())
			{
				string[] toBeDeletedIds = parList.Split(',');

				foreach (string id in toBeDeletedIds)
					business.DeleteAssignment(Convert.ToInt32(id));
			}

			AddSuccessNotification();
			return Json(this.Notifications);
		}

		#endregion
		
		#region Harici Anket Deðerlendirmesi

		/// <summary>
		/// SurveyExternalEval action method for anonymous eval.
		/// </summary>
		/// <param name="sid">Encrypted id of the external.</param>
		/// <returns>Action.</returns>
		public ActionResult SurveyExternalEval(string sid)
		{
			if (LogonDetail.Current.IsAuthenticated)
			{
				string decSid = Encryption.GetAes(sid, false);

				try
				{
					SurveyTestAssignmentEntity ent = SurveyTestDAO.GetAssignedSurvey(Convert.ToInt32(decSid));

					return
						Redirect(Url.Action("EvaluateSurvey", "../SurveyTest/Survey",
															 new { surveyTestId = ent.SurveyTestId, assignmentId = ent.AssignmentId, AnonClsfApp = true}));
				}
				catch { return View(); }
			}

			return Redirect(Url.Action("Default", "../B2E/Home"));
		}
		#endregion
	}
}
