using System;
using System.Web.Mvc;
using System.Net.Mail;

using Telerik.Web.Mvc;
using Microsoft.CSharp.RuntimeBinder;

using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Utility;
using Dorlevel.Framework.Entity.Enums.DataInformation;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Metadata;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Criteria.Expression;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Common.Models;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Entity.Controls.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Enums.ListType;
using Dorlevel.HR.Entity.Occupational;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Occupational;
using Dorlevel.Framework.Common.Request;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Entity.General;
using Dorlevel.Framework.Entity.Common;
using System.Web;
using Dorlevel.HR.DataAccess.B2E;

namespace Dorlevel.HR.Employee.Controllers
{
	public partial class EmployeeAbsenteeController : NHrController
	{
		/// <summary>
		/// Onaylamdan geçmiş izin tansazksiyonunu iptal etme butonuna basılınca çalışan methoddur.
		/// </summary>
		/// <param name="id">Secili izin talebinin Id'si</param>
		/// <param name="entity">Secili izin talebinin Entity'si</param>
		/// <returns>İzin başlamışsa onaylanmış izin talebinin gösterildiği Accepted ekranına, aksi halde işlem tamamlandı script'ine döner</returns>
		[HttpPost]
		public ActionResult CancelAbsenteeRequest(int id, AbsenteeEntity entity)
		{
			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			AbsenteeRequestHasToBeAccepted(entity);
			IntersectingAbsentee(entity);
			ViewBag.EmployeeAbsenteeId = id;
			entity.AbsenteeId = id;

			DateTime? begin = entity.AbsenteeBeginDate;
			DateTime? back = entity.BackToWorkDate;

			if (DateTime.Now >= entity.AbsenteeBeginDate)
			{
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Accepted", entity);
			}
			else
			{
				// İzin talebinin durumu iptal edildi olarak belirleniyor.
				entity.RealisationState = AbsenteeStateEnum.Canceled;

				// Yapılacak olan değişklikler kaydediliyor.
				EmployeeAbsenteeDAO.UpdateTransaction(entity);

				// İlgili mail gönderimi


				int durationMinute = 0;
				string reqDurationinDays = String.Empty;
				string durationText = String.Empty;
				if (entity.RequestedDays != null && entity.RequestedDays > 0)
				{
					durationText = entity.RequestedDays.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Day));
				}
				if (entity.RequestedHours != null && entity.RequestedHours > 0)
				{
					durationText += entity.RequestedHours.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Hour));
				}
				if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
				{
					durationText += entity.RequestedMinute.ToString() + " " + (NLanguageResource.Translate(LangEmployee.Minute));
				}
				var subject = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, durationMinute, durationText, AbsenteeMailStateEnum.Cancelled);
				SendAbsenteeMail(LangEmployee.AbsenteeCancellationRequestCreationMessage, subject, entity.AbsenteeId, MailTo.Employee, entity);
				return this.JavaScript("TransactionInsertCompleted();");
			}
		}

		[HttpPost]
		public ActionResult RemoveCancellation(int id, AbsenteeEntity entity)
		{
			DateTime? begin = entity.RealisationBeginDate;
			DateTime? back = entity.RealisationBackToWorkDate;

			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			AbsenteeRequestHasToBeAccepted(entity);
			AbsenteeHasToBeCancelled(entity);
			IntersectingAbsentee(entity);
			entity.AbsenteeId = id;

			// İzin talebi durumu iptali geri alınıyor.
			entity.RealisationState = AbsenteeStateEnum.Waiting;

			// Yapılan değişiklileri kaydediliyor.
			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			// İlgili mail gönderimi

			int durationMinute = 0;
			string reqDurationinDays = String.Empty;
			string durationText = String.Empty;
			if (entity.RequestedDays != null && entity.RequestedDays > 0)
			{
				durationText = entity.RequestedDays.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Day));
			}
			if (entity.RequestedHours != null && entity.RequestedHours > 0)
			{
				durationText += entity.RequestedHours.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Hour));
			}
			if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
			{
				durationText += entity.RequestedMinute.ToString() + " " + (NLanguageResource.Translate(LangEmployee.Minute));
			}
			var subject = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, durationMinute, durationText, AbsenteeMailStateEnum.RemoveCancellation);
			SendAbsenteeMail(LangEmployee.CancellationRemoveMessage, subject, entity.AbsenteeId, MailTo.Employee, entity);
			return this.JavaScript("TransactionInsertCompleted();");
		}

		[HttpPost]
		public ActionResult CancellationConfirmation(int id, AbsenteeEntity entity)
		{
			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			entity.AbsenteeId = id;
			AbsenteeRequestHasToBeAccepted(entity);
			AbsenteeHasToBeCancelled(entity);
			if (!entity.RealisationBeginDate.HasValue || !entity.RealisationBackToWorkDate.HasValue)
			{
				ModelState.Clear();
				ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.InstructionToFillInEmployeeAbsenceDate));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Accepted", entity);
			}

			entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			//Mail gönderimi
			int durationMinute = 0;
			string reqDurationinDays = String.Empty;
			string durationText = String.Empty;
			if (entity.ReqDays != null && entity.ReqDays > 0)
			{
				durationText = entity.ReqDays.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Day));
			}
			if (entity.RequestedHours != null && entity.RequestedHours > 0)
			{
				durationText += entity.RequestedHours.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Hour));
			}
			if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
			{
				durationText += entity.RequestedMinute.ToString() + " " + (NLanguageResource.Translate(LangEmployee.Minute));
			}
			var subject = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, durationMinute, durationText, AbsenteeMailStateEnum.CancellationConfirmed);
			SendAbsenteeMail(LangEmployee.AbsenteeCancellationRequestCancellationMessage, subject, entity.AbsenteeId, MailTo.Employee, entity);
			return this.JavaScript("TransactionInsertCompleted();");
		}

		[HttpPost]
		public ActionResult RemoveCancellationConfirmation(int id, AbsenteeEntity entity)
		{
			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			AbsenteeRequestHasToBeAccepted(entity);
			AbsenteeHasToBeCancelled(entity);
			IntersectingAbsentee(entity);
			AbsenteeRealisationInfoHasToBeConfirmedByTheSupervisor(entity);
			entity.AbsenteeId = id;

			if (!entity.RealisationBeginDate.HasValue || !entity.RealisationBackToWorkDate.HasValue)
			{
				ModelState.Clear();
				ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.InstructionToFillInEmployeeAbsenceDate));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Accepted", entity);
			}

			entity.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;
			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			//Mail gönderimi
			int durationMinute = 0;
			string reqDurationinDays = String.Empty;
			string durationText = String.Empty;
			if (entity.ReqDays != null && entity.ReqDays > 0)
			{
				durationText = entity.ReqDays.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Day));
			}
			if (entity.RequestedHours != null && entity.RequestedHours > 0)
			{
				durationText += entity.RequestedHours.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Hour));
			}
			if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
			{
				durationText += entity.RequestedMinute.ToString() + " " + (NLanguageResource.Translate(LangEmployee.Minute));
			}
			var subject = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, durationMinute, durationText, AbsenteeMailStateEnum.RemoveCancellation);
			SendAbsenteeMail(LangEmployee.RemoveCancellationConfirmationMessage, subject, entity.AbsenteeId, MailTo.Employee, entity);
			return this.JavaScript("TransactionInsertCompleted();");
		}

		/// <summary>
		/// Kullanıldı konumuna geçiren methoddur.
		/// </summary>
		/// <param name="id">Secili izin talebinin Id'si</param>
		/// <param name="entity">Secili izin talebinin Entity'si</param>
		/// <returns>İşlem tamamlandığında işlem tamamlandı script'ine döner.</returns>
		[HttpPost]
		public ActionResult SaveAbsenteeAsUsed(int id, AbsenteeEntity entity)
		{
			DateTime? RealisationBeginDate = entity.RealisationBeginDate;
			DateTime? RealisationBackToWorkDate = entity.RealisationBackToWorkDate;
			double? RealisationDays = entity.RealisationDays;
			double? RealisationHours = entity.RealisationHours;
			int? RealMinute = entity.RealMinute;
			string RealisationDurationType = entity.RealisationDurationType;

			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			AbsenteeRequestHasToBeAccepted(entity);
			IntersectingAbsentee(entity);

			DateTime? begin = entity.AbsenteeBeginDate;
			DateTime? back = entity.BackToWorkDate;

			entity.AbsenteeId = id;
			// İzin talebinin gerçekleşme durumuna kullanıldı atanıyor.
			entity.RealisationState = AbsenteeStateEnum.Used;


			entity.RealisationBeginDate = RealisationBeginDate;
			entity.RealisationBackToWorkDate = RealisationBackToWorkDate;
			entity.RealisationDays = RealisationDays;
			entity.RealisationHours = RealisationHours;
			entity.RealMinute = RealMinute;
			entity.RealisationDurationType = RealisationDurationType;
			// Yapılan değişiklileri kaydediyoruz.
			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			if (entity.RealisationDays > 0)
			{
				NLanguageResource.Translate(DayHourDurationTypeEnum.Day);
			}
			else
			{
				NLanguageResource.Translate((DayHourDurationTypeEnum.Hour));
			}
			return this.JavaScript("TransactionInsertCompleted();");
		}


		/// <summary>
		/// Gerçekleşen sürelerin silinmesini sağlayan method.
		/// </summary>
		/// <param name="id">Esas ekrandaki izin id'si</param>
		/// <param name="entity">izin entity'si</param>
		/// <returns></returns>
		[HttpPost]
		public ActionResult RemoveRealisation(int id, AbsenteeEntity entity)
		{
			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			AbsenteeRequestHasToBeAccepted(entity);
			AbsenteeHasToBeUsed(entity);
			IntersectingAbsentee(entity);
			entity.AbsenteeId = id;

			if (!entity.RealisationBeginDate.HasValue || !entity.RealisationBackToWorkDate.HasValue)
			{
				ModelState.Clear();
				ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.InstructionToFillInEmployeeAbsenceDate));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Accepted", entity);
			}

			int durationMinute = 0;
			string reqDurationinDays = String.Empty;
			string durationText = String.Empty;
			if (entity.RealisationDays != null && entity.RealisationDays > 0)
			{
				durationText = entity.RealisationDays.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Day));
			}
			if (entity.RealisationHours != null && entity.RealisationHours > 0)
			{
				durationText += entity.RealisationHours.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Hour));
			}
			if (entity.RealMinute != null && entity.RealMinute > 0)
			{
				durationText += entity.RealMinute.ToString() + " " + (NLanguageResource.Translate(LangEmployee.Minute));
			}

			var subject = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate), Convert.ToDateTime(entity.RealisationBackToWorkDate), durationMinute, durationText, AbsenteeMailStateEnum.RemoveRealisation);
			SendAbsenteeMail(LangEmployee.RemoveRealisationMessage, subject, entity.AbsenteeId, MailTo.Employee, entity);
			//kullanılacak olarak set ediliyor.
			entity.RealisationState = AbsenteeStateEnum.Waiting;
			entity.RealisationBeginDate = null;
			entity.RealisationBackToWorkDate = null;
			entity.RealisationDays = null;
			entity.RealisationHours = null;
			entity.RealMinute = null;
			//talep süresi boşsa yeniden hesaplanıyor
			if (!entity.ReqDays.HasValue)
			{
				entity.ReqDays = (double)CalculateAbsenteeDuration(entity.EmployeeId, entity.AbsenceType.Code, entity.AbsenteeBeginDate, entity.BackToWorkDate, false);
			}
			entity.RequestedDays = entity.ReqDays;

			if (!entity.RequestedHours.HasValue)
			{
				entity.RequestedHours = entity.ReqHours;
			}
			if (!entity.ReqHours.HasValue)
			{
				entity.ReqHours = entity.RequestedHours;
			}

			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			return this.JavaScript("TransactionInsertCompleted();");
		}


		/// <summary>
		/// Kullanilan izin bilgilerinin kaydedilmesi saglanir.
		/// </summary>
		/// <param name="id">Esas ekrandaki izin id'si</param>
		/// <param name="entity">izin entity'si</param>
		/// <returns></returns>
		[HttpPost]
		public ActionResult UpdateRealisation(int id, AbsenteeEntity entity)
		{
			DateTime? RealisationBeginDate = entity.RealisationBeginDate;
			DateTime? RealisationBackToWorkDate = entity.RealisationBackToWorkDate;
			double? RealisationDays = entity.RealisationDays;
			double? RealisationHours = entity.RealisationHours;
			int? RealMinute = entity.RealMinute;
			string RealisationDurationType = entity.RealisationDurationType;

			if (entity.AbsenteeId == 0)
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			AbsenteeRequestHasToBeAccepted(entity);
			AbsenteeHasToBeUsed(entity);
			IntersectingAbsentee(entity);

			entity.AbsenteeId = id;

			if (!entity.RealisationBeginDate.HasValue || !entity.RealisationBackToWorkDate.HasValue)
			{
				ModelState.Clear();
				ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.InstructionToFillInEmployeeAbsenceDate));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Accepted", entity);
			}
			//kullanıldı olarak set ediliyor.
			entity.RealisationState = AbsenteeStateEnum.Used;

			entity.RealisationBeginDate = RealisationBeginDate;
			entity.RealisationBackToWorkDate = RealisationBackToWorkDate;
			entity.RealisationDays = RealisationDays;
			entity.RealisationHours = RealisationHours;
			entity.RealMinute = RealMinute;
			entity.RealisationDurationType = RealisationDurationType;

			EmployeeAbsenteeDAO.UpdateTransaction(entity);


			int durationMinute = 0;
			string reqDurationinDays = String.Empty;
			string durationText = String.Empty;
			if (entity.RealisationDays != null && entity.RealisationDays > 0)
			{
				durationText = entity.RealisationDays.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Day));
			}
			if (entity.RealisationHours != null && entity.RealisationHours > 0)
			{
				durationText += entity.RealisationHours.ToString() + " " + (NLanguageResource.Translate(LangHRCommon.Hour));
			}
			if (entity.RealMinute != null && entity.RealMinute > 0)
			{
				durationText += entity.RealMinute.ToString() + " " + (NLanguageResource.Translate(LangEmployee.Minute));
			}
			var subject = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate), Convert.ToDateTime(entity.RealisationBackToWorkDate), durationMinute, durationText, AbsenteeMailStateEnum.UpdateRealisation);
			SendAbsenteeMail(LangEmployee.UpdateRealisationMessage, subject, entity.AbsenteeId, MailTo.Employee, entity);
			return this.JavaScript("TransactionInsertCompleted();");
		}
	}
}
