using Dto = Dorlevel.HR.DTO.Employee.Absentee;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.B2E.Accrual;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Business;
using Dorlevel.HR.Entity.Enums.ODevice;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Telerik.Web.Mvc;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;
using System.Transactions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Employee.Absentee.Catalog;
using NHibernate.Criterion;
using HelperDev;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Financial.Catalog;
using Dorlevel.HR.DTO.Financial;
using Dorlevel.HR.Business.Financial;
using Dorlevel.HR.Business.Common;

namespace Dorlevel.HR.Employee.Controllers
{
	/// <summary>
	/// İzin talebi kontrolörüdür
	/// </summary>
	public partial class EmployeeAbsenteeController : NHrController
	{
		#region RealisationConfirmation
		/// <summary>
		/// İzin Gerçekleşen Süre onayı
		/// </summary>
		/// <param name="id"></param>
		/// <param name="entity"></param>
		/// <returns>ActionResult</returns>
		[HttpPost]
		public ActionResult RealisationConfirmation(int id, AbsenteeEntity entity)
		{
			var begin = entity.RealisationBeginDate;
			var back = entity.RealisationBackToWorkDate;
			var realDay = entity.RealisationDays;
			var realHour = entity.RealisationHours;
			var realMinute = entity.RealMinute;
			var realType = entity.RealisationDurationType;

			if (entity.AbsenteeId == 0)
			{
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			}

			if (entity.BackToWorkDate >= DateTime.Today)
			{
				string message = @"if (confirm('" + NLanguageResource.Translate(LangEmployee.Msg_AbsenteeConfirmationMsg) + "')) $.post('" + Url.Action("RealisationConfirmationAfterApproval", "../Employee/EmployeeAbsentee") + "', {id:" + id + ",RealisationBeginDate:'" + begin.ToDateTime().ToShortDateString() + "',RealisationBackToWorkDate:'" + back.ToDateTime().ToShortDateString() + "',RealisationDays:" + Convert.ToString(realDay, System.Globalization.CultureInfo.InvariantCulture) + ",RealisationHours:" + realHour + ",RealMinute:" + realMinute;

				if (realType != null)
					message += ",RealisationDurationType:'" + System.Web.HttpUtility.JavaScriptStringEncode(realType) + "'";

				message += "});";

				return JavaScript(message);
			}
			AbsenteeRequestHasToBeAccepted(entity);
			RealisationInfoHasToBeFilled(entity);
			IntersectingAbsentee(entity);
			entity.AbsenteeId = id;
			entity.RealisationBeginDate = begin;
			entity.RealisationBackToWorkDate = back;
			entity.RealisationDays = realDay;
			entity.RealisationHours = realHour;
			entity.RealMinute = realMinute;
			entity.RealisationDurationType = realType;

			if (entity.RealisationBeginDate == null || entity.RealisationBackToWorkDate == null)
			{
				ModelState.Clear();
				ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangEmployee.Msg_ReloadPage));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);

				return View("Accepted", entity);
			}

			entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;

			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			#region İzni bordroya otomatik aktar
			if (SettingsHelper.Instance.MigrateAbsenceAuto)
			{
				int[] selectedRecords = new int[] { id };
				IPayrollIntegration iPayrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
				iPayrollIntegration.Migrate(selectedRecords);
			}
			#endregion

			int oldAvailableLeaveId = 0;
			string oldAvailableLeave = string.Empty;
			string nowAvailableLeave = string.Empty;
			if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
				nowAvailableLeave = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Days);

			if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
				nowAvailableLeave += entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOURS);

			if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
				nowAvailableLeave += entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);

			var description = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId,
												Convert.ToDateTime(entity.RealisationBeginDate),
												Convert.ToDateTime(entity.RealisationBackToWorkDate),
												oldAvailableLeaveId,
												nowAvailableLeave
												, AbsenteeMailStateEnum.Accepted);



			SendAbsenteeMail(LangEmployee.Mail_Confirmation,
				description,
				entity.AbsenteeId,
				MailTo.Supervisor,
				entity,
				false);
			return JavaScript("TransactionInsertCompleted();");
		}

		/// <summary>
		/// Onay sorusu kabul edildikten sonra gerçekleşen süre onayı
		/// </summary>
		/// <param name="id"></param>
		/// <param name="entity"></param>
		/// <returns>ActionResult</returns>
		[HttpPost]
		public ActionResult RealisationConfirmationAfterApproval(int id, AbsenteeEntity entity)
		{
			var begin = entity.RealisationBeginDate;
			var back = entity.RealisationBackToWorkDate;
			var realDay = entity.RealisationDays;
			var realHour = entity.RealisationHours;
			var realMinute = entity.RealMinute;
			var realType = entity.RealisationDurationType;

			if (entity.AbsenteeId == 0)
			{
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			}

			AbsenteeRequestHasToBeAccepted(entity);
			RealisationInfoHasToBeFilled(entity);
			IntersectingAbsentee(entity);
			entity.AbsenteeId = id;

			if (entity.RealisationBeginDate == null || entity.RealisationBackToWorkDate == null)
			{
				ModelState.Clear();
				ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangEmployee.Msg_ReloadPage));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);

				return View("Accepted", entity);
			}

			entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
			entity.RealisationBeginDate = begin;
			entity.RealisationBackToWorkDate = back;
			entity.RealisationDays = realDay;
			entity.RealisationHours = realHour;
			entity.RealMinute = realMinute;
			entity.RealisationDurationType = realType;

			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			#region İzni bordroya otomatik aktar
			if (SettingsHelper.Instance.MigrateAbsenceAuto)
			{
				int[] selectedRecords = new int[] { id };
				IPayrollIntegration iPayrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
				iPayrollIntegration.Migrate(selectedRecords);
			}
			#endregion

			int oldAvailableLeaveId = 0;
			string oldAvailableLeave = string.Empty;
			string nowAvailableLeave = string.Empty;
			if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
				nowAvailableLeave = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Days);

			if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
				nowAvailableLeave += entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOURS);

			if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
				nowAvailableLeave += entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);

			var description = EmployeeAbsenteeDAO.AddDescription(
				entity.AbsenteeId,
				Convert.ToDateTime(entity.RealisationBeginDate),
				Convert.ToDateTime(entity.RealisationBackToWorkDate),
				oldAvailableLeaveId,
				nowAvailableLeave, AbsenteeMailStateEnum.Accepted);


			SendAbsenteeMail(LangEmployee.Mail_Confirmation, description, entity.AbsenteeId, MailTo.Supervisor, entity);
			return JavaScript("TransactionInsertCompleted();");
		}

		/// <summary>
		/// Onaydan vazgeçme
		/// </summary>
		/// <param name="id"></param>
		/// <param name="entity"></param>
		/// <returns>ActionResult</returns>
		[HttpPost]
		public ActionResult RemoveRealisationConfirmation(int id, AbsenteeEntity entity)
		{
			if (entity.AbsenteeId == 0)
			{
				entity = BaseDAO.Get<AbsenteeEntity>(id);
			}

			AbsenteeRequestHasToBeAccepted(entity);
			AbsenteeHasToBeUsed(entity);
			AbsenteeRealisationInfoHasToBeConfirmedByTheSupervisor(entity);
			IntersectingAbsentee(entity);
			entity.AbsenteeId = id;

			if (entity.RealisationBeginDate == null || entity.RealisationBackToWorkDate == null)
			{
				ModelState.Clear();
				ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangEmployee.Msg_ReloadPage));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);

				return View("Accepted", entity);
			}

			entity.RealisationSupervisorConfirmation = ConfirmationEnum.Rejected;
			entity.RealisationState = AbsenteeStateEnum.Waiting;
			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			int oldAvailableLeaveId = 0;
			string oldAvailableLeave = string.Empty;
			string nowAvailableLeave = string.Empty;

			if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
				nowAvailableLeave = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Days);

			if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
				nowAvailableLeave += entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOURS);

			if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
				nowAvailableLeave += entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);

			var description = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId,
												Convert.ToDateTime(entity.RealisationBeginDate),
												Convert.ToDateTime(entity.RealisationBackToWorkDate), 0,
												nowAvailableLeave, AbsenteeMailStateEnum.Rejected);

			SendAbsenteeMail(LangEmployee.Mail_CancelConfirmation, description, entity.AbsenteeId, MailTo.Supervisor, entity);

			AddSuccessNotification();
			return JavaScript("TransactionInsertCompleted();");
		}
		#endregion

		#region RejectAsSupervisor
		/// <summary>
		/// Yönetici olarak izin talebini reddetme
		/// </summary>
		/// <param name="id"></param>
		/// <param name="entity"></param>
		/// <returns>ActionResult</returns>
		[HttpPost]
		public ActionResult RejectAsSupervisor(int id, AbsenteeEntity entity)
		{
			var rejectionReason = entity.RejectionReason;
			var isPaid = entity.IsPaid;
			entity = BaseDAO.Get<AbsenteeEntity>(id);
			if (rejectionReason != null)
				entity.RejectionReason = rejectionReason;
			if (isPaid != null)
				entity.IsPaid = isPaid;

			AbsenteeRequestHasToBeWaitingForSupervisorConfirmation(entity);
			IntersectingAbsentee(entity);
			ViewBag.EmployeeAbsenteeId = id;
			entity.AbsenteeId = id;
			DateTime? beginDate = entity.AbsenteeBeginDate;
			DateTime? backDate = entity.BackToWorkDate;
			entity.AbsenteeTypeId = new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId;

			if ((entity.AbsenteeTypeId == 1 || entity.AbsenteeTypeId == 4 || entity.AbsenteeTypeId == 5 || entity.AbsenteeTypeId == 6) && entity.IsPaid == Dorlevel.HR.Entity.YesNoEnum.Yes)
			{
				ModelState.Clear();
				ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangEmployee.Msg_SupervisorConfirmToRequestedWithISPaid));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Requested", entity);
			}

			if (entity.ReqDays == null)
			{
				entity.ReqDays = (double)CalculateAbsenteeDuration(entity.EmployeeId, entity.AbsenceType.Code, entity.AbsenteeBeginDate, entity.BackToWorkDate);
			}
			entity.RequestedDays = entity.ReqDays;
			if (entity.RequestedHours == null)
			{
				entity.RequestedHours = entity.ReqHours;
			}
			if (entity.ReqHours == null)
			{
				entity.ReqHours = entity.RequestedHours;
			}
			entity.RequestSupervisorConfirmation = ConfirmationEnum.Rejected;

			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			int oldAvailableLeaveId = 0;
			string oldAvailableLeave = string.Empty;
			string nowAvailableLeave = string.Empty;

			if (entity.ReqDays != null && entity.ReqDays > 0)
				nowAvailableLeave = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.Days);

			if (entity.RequestedHours != null && entity.RequestedHours > 0)
				nowAvailableLeave += entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.HOURS);

			if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
				nowAvailableLeave += entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);

			var description = EmployeeAbsenteeDAO.AddDescription(
							entity.AbsenteeId,
							entity.AbsenteeBeginDate,
							entity.BackToWorkDate,
							oldAvailableLeaveId,
							nowAvailableLeave, AbsenteeMailStateEnum.Rejected);

			SendAbsenteeMail(LangEmployee.Mail_RejectAsSupervisor, description, entity.AbsenteeId, MailTo.Supervisor, entity);
			return JavaScript("TransactionInsertCompleted();");
		}

		/// <summary>
		/// Reddi geri alma
		/// </summary>
		/// <param name="id"></param>
		/// <param name="entity"></param>
		/// <returns>ActionResult</returns>
		[HttpPost]
		public ActionResult RemoveRejection(int id, AbsenteeEntity entity)
		{
			var isPaid = entity.IsPaid;
			entity = BaseDAO.Get<AbsenteeEntity>(id);
			if (isPaid != null)
				entity.IsPaid = isPaid;

			AbsenteeRequestHasToBeRejected(entity);
			IntersectingAbsentee(entity);
			ViewBag.EmployeeAbsenteeId = id;
			entity.AbsenteeId = id;
			DateTime? beginDate = entity.AbsenteeBeginDate;
			DateTime? backDate = entity.BackToWorkDate;
			entity.AbsenteeTypeId = new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId;

			if ((entity.AbsenteeTypeId == 1 || entity.AbsenteeTypeId == 4 || entity.AbsenteeTypeId == 5 || entity.AbsenteeTypeId == 6) && entity.IsPaid == Dorlevel.HR.Entity.YesNoEnum.Yes)
			{
				ModelState.Clear();
				ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangEmployee.Msg_SupervisorConfirmToRequestedWithISPaid));
				entity = BaseDAO.Get<AbsenteeEntity>(id);
				AbsenteeDAO.CalculateState(entity);
				return View("Requested", entity);
			}

			if (entity.ReqDays == null)
			{
				entity.ReqDays = (double)CalculateAbsenteeDuration(entity.EmployeeId, entity.AbsenceType.Code, entity.AbsenteeBeginDate, entity.BackToWorkDate);
			}
			entity.RequestedDays = entity.ReqDays;
			if (entity.RequestedHours == null)
			{
				entity.RequestedHours = entity.ReqHours;
			}
			if (entity.ReqHours == null)
			{
				entity.ReqHours = entity.RequestedHours;
			}
			entity.RequestSupervisorConfirmation = ConfirmationEnum.Waiting;

			EmployeeAbsenteeDAO.UpdateTransaction(entity);

			int oldAvailableLeaveId = 0;
			string oldAvailableLeave = string.Empty;
			string nowAvailableLeave = string.Empty;

			if (entity.ReqDays != null && entity.ReqDays > 0)
				nowAvailableLeave = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.Days);

			if (entity.RequestedHours != null && entity.RequestedHours > 0)
				nowAvailableLeave += entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.HOURS);

			if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
				nowAvailableLeave += entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);

			var description = EmployeeAbsenteeDAO.AddDescription(
							entity.AbsenteeId,
							entity.AbsenteeBeginDate,
							entity.BackToWorkDate,
							oldAvailableLeaveId,
							nowAvailableLeave, AbsenteeMailStateEnum.Rejected);

			SendAbsenteeMail(LangEmployee.Mail_SupervisorReject, description, entity.AbsenteeId, MailTo.Supervisor, entity);
			return JavaScript("TransactionInsertCompleted();");
		}
		#endregion
	}
}
