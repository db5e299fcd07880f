using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.SafetyAndHealth.Client_Utils;
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.Reporting.SafetyAndHealth;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Lib;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
	public class PeriodicExaminationController : NHrController
	{
		protected override void Initialize(System.Web.Routing.RequestContext requestContext)
		{
			base.Initialize(requestContext);
			ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/PeriodicExamination");
			// Builds the menu id by joining the decimal digits of the module and submodule
			// numbers, not by adding them. For example, module 3 and submodule 12 give "312",
			// which becomes 312.
			MenuItemId = Convert.ToInt32(((int)Modules.SafetyAndHealth).ToString() + (int)SafetyAndHealthSubModules.PeriodicExaminaton);
		}

		public override string PageTitle
		{
			get { return NLanguageResource.Translate(LangSafetyAndHealth.PeriodicExamination); }
		}

		public ActionResult Add(string id, int? selectedTabIndex)
		{
			ViewBag.EmployeeCode = id;
			ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
			PeriodicExaminationMap model = new PeriodicExaminationMap();
			model.Initialize();           

			if (!String.IsNullOrEmpty(id))
			{
				model.examinationEntity = new ExaminationEntity();
				model.examinationEntity.EmployeeCode = id;
				model.examinationEntity.Employee = EmployeeDAO.GetEmployeeSummaryDetails(id);
				model.examinationEntity.ExaminationDate = DateTime.Today;
				model.identityEntity = EmployeeDAO.GetIdentityDetails(id);
				model.communicationEntity = EmployeeDAO.GetCommunicationDetails(id);
				// Unlike the other lookups, this one parses id as an int, so a non-numeric
				// employee code throws here.
				model.empIndAccEntity = WorkAccidentDAO.GetEmployeeIndustrialAccidentInfo(Convert.ToInt32(id));
				// An employee with no accident record gets an empty entity, so the constructor
				// below never receives null.
				if (model.empIndAccEntity == null)
				{
					model.empIndAccEntity = new EmployeeIndustrialAccidentInfoEntity();
				}
				model.periodicExaminationEntity = new PeriodicExaminationEntity(model.empIndAccEntity, model.identityEntity, model.communicationEntity);

				EmployeeEntity empEntity = EmployeeDAO.GetEmployeeDetails(id);
				if (empEntity != null)
				{
					// A missing civil state leaves MaritalStatus unchanged rather than overwriting
					// it with null.
					if (empEntity.CivilState != null)
					{
						model.periodicExaminationEntity.MaritalStatus = empEntity.CivilState;
					}
					model.periodicExaminationEntity.Profession = empEntity.Profession;
					model.periodicExaminationEntity.ProfessionCode = empEntity.ProfessionCode;
					if (empEntity.Section != null)
					{
						model.periodicExaminationEntity.WorkingSection = empEntity.Section.Name;
					}
				}
				return View(model);
			}
			// With no employee chosen, the code becomes "0" rather than staying empty.
			model.examinationEntity.EmployeeCode = "0";
			return View(model);
		}


		[HttpPost]
		[NActionAuthorize((short)Modules.SafetyAndHealth, (int)SafetyAndHealthSubModules.PeriodicExaminaton, OperationType.Add)]
		public ActionResult Add(PeriodicExaminationMap model, int? selectedTabIndex)
		{
			// The definition id is looked up per company and set before validation. Any posted
			// value is overwritten, and an invalid form is redisplayed with the same id.
			var periodicExaminationCode = PeriodicExaminationDao.GetPeriodicExaminationCode(LogonDetail.Current.CompanyId);
			model.examinationEntity.ExaminationDefinitionId = periodicExaminationCode.Id;
            ViewBag.EmployeeCode = model.examinationEntity.EmployeeCode;
			if (!ModelState.IsValid)
			{
				ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
				return View(model);
			}

			// Duplicates are checked before saving, so a repeated examination is never written.
			bool isExist = ExaminationDAO.IsThereExistExamination(model.examinationEntity);
			if (isExist)
			{
				// Clearing first means the view shows only the duplicate error and renders from
				// the model, not the posted values.
				ModelState.Clear();
				ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.MessagePeriodicCodeHasBeenAdded)));
				ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
				return View(model);
			}

			PeriodicExaminationDao.Save(model);
			AddSuccessNotification();
			// Post-redirect-get to Edit. It needs ExaminationId to hold the saved record's id
			// after Save.
			return Redirect(Url.Action("Edit", "../SafetyAndHealth/PeriodicExamination", (new { id = model.periodicExaminationEntity.ExaminationId })));
			
		}

		public ActionResult Edit(int id, int? selectedTabIndex)
		{
			ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
			PeriodicExaminationMap model = new PeriodicExaminationMap();
			model.Initialize();
			// The same id is the key for both the periodic examination and its examination.
			model.periodicExaminationEntity = PeriodicExaminationDao.GetPeriodicExaminationDetails(id);
			model.examinationEntity = ExaminationDAO.GetExaminationDetails(id);
			model.identityEntity = EmployeeDAO.GetIdentityDetails(model.examinationEntity.EmployeeCode);
			model.communicationEntity = EmployeeDAO.GetCommunicationDetails(model.examinationEntity.EmployeeCode);
			ViewBag.EmployeeCode = model.examinationEntity.EmployeeCode;
			return View(model);
		}

		[HttpPost]
		[NActionAuthorize((short)Modules.SafetyAndHealth, (int)SafetyAndHealthSubModules.PeriodicExaminaton, OperationType.Update)]
		public ActionResult Edit(PeriodicExaminationMap model)
		{
			if (!ModelState.IsValid)
			{
				return View(model);
			}
			PeriodicExaminationDao.Update(model);

			AddSuccessNotification();
			return Redirect(Url.Action("Edit", "../SafetyAndHealth/PeriodicExamination", (new { id = model.periodicExaminationEntity.ExaminationId })));
		}

		public ActionResult ShowPhoto(string id)
		{
			PeriodicExaminationEntity entity = PeriodicExaminationDao.GetPeriodicExaminationDetails(Convert.ToInt32(id));
			// The bytes are always labelled JPEG, whatever their actual format.
			return File(entity.Photo, "image/jpeg");
		}

        public ActionResult PrintReport(int periodicExaminationId, ReportContentTypeEnum contentType)
        {
            try
            {
                PeriodicExaminationRID reportModel = new PeriodicExaminationRID();
                reportModel.File.OutputContentType = contentType;
                reportModel.PeriodicExaminationId = periodicExaminationId;

                var data = ReportEngine.PrintReport<PeriodicExaminationReport>(reportModel);
                // The download file name is the translated title, with the format chosen by
                // contentType.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName(NLanguageResource.Translate(LangSafetyAndHealth.PeriodicExaminationUpperCase), reportModel.File.OutputContentType));
                return new FileContentResult(data, RenderingOptions.GetContentType(reportModel.File.OutputContentType));
            }
            catch
            {
                // Any failure while building the report shows the error view with a fixed message
                // instead of a partial file.
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }


        [HttpPost]
        public ActionResult Canceled()
        {
            return Redirect(Url.Action("ListPeriodicExamination", "../SafetyAndHealth/PeriodicExaminationList"));
        }
		
		}
	}
