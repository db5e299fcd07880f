using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Telerik.Web.Mvc;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.DTO.Grid;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Grid;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Data;
using Dorlevel.Framework.Entity.Security;
using Dorlevel.HR.Lib.Helpers;
using Dorlevel.Framework.Common.Helpers;
using Dorlevel.HR.DataAccess.Calendar;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.Location;
using Dorlevel.HR.Lib.Helpers.Printing;
using Dorlevel.HR.NRL.CustomReports;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.DTO.Enums.NRLReport;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Persister.LoadDto;
using Dorlevel.Framework.Web.Mvc.Action;

namespace Dorlevel.HR.Education.Controllers
{
    public partial class EducationRealController : NHrController
    {
        private void BackToOldDetails(EmployeeEducationEntity part, string EducationCode)
        {
            int eduCode = Convert.ToInt32(EducationCode);
            var _Competence = BaseDAO.GetByExpression<EmployeeCompetenceEntity>(i => i.EduRealId == eduCode && i.EmployeeId == part.EmployeeCode);

            foreach (var childComp in _Competence)
            {
                if (childComp.LastActiveId != null)
                {
                    EmployeeCompetenceEntity last = BaseDAO.Get<EmployeeCompetenceEntity>(childComp.LastActiveId);
                    last.Active = "E";
                    BaseDAO.Update(last);
                }
                BaseDAO.Delete(childComp);
            }


            IList<EmployeeCertificateEntity> _Certificate = BaseDAO.GetByExpression<EmployeeCertificateEntity>(i => i.EduRealId == eduCode && i.EmployeeId == part.EmployeeCode);

            foreach (var childCertificate in _Certificate)
            {
                EmployeeCertificateEntity last;
                if (childCertificate.LastActiveId != null)
                {
                    last = BaseDAO.Get<EmployeeCertificateEntity>(childCertificate.LastActiveId);
                    last.Active =YesNoEnum.Yes;
                    BaseDAO.Update(last);
                }
                BaseDAO.Delete(childCertificate);
            }
        }

        /// <summary>
        /// Eğitim silme için yazıldı. Eğitimle birlikte o eğitimi içeren bir takvim varsa takvimi de siler.
        /// </summary>
        /// <param name="code">Education Real'ın code değeri</param>
        public ActionResult Delete(string code)
        {
            var entity = BaseDAO.Get<EducationRealEntity>(code);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize(402, 3, OperationType.Delete)]
        public ActionResult Delete(string code, FormCollection collection)
        {

            var entity = BaseDAO.Get<EducationRealEntity>(code);

            try
            {
                BaseDAO.Delete(entity);
            }
            catch (Exception ex)
            {
                Exception cause = ex.InnerException != null && ex.InnerException.InnerException != null ? ex.InnerException.InnerException : ex;
                ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.EducationRealHasOtherItems) + ": <br />" + cause.Message);
                return View(entity);
            }
            IList<CalendarEntity> calendars = BaseDAO.GetByExpression<CalendarEntity>(i => i.InternalItemType == (byte)Dorlevel.HR.Entity.Enums.Common.CalendarItemTypeEnum.EducationReal && i.ServerItemId == code && i.UserId == -1);
            if (calendars != null && calendars.Count > 0)
            {
                CalendarDTO calendar = EducationRealDAO.GetCalendarDTO(calendars.First());
                if (calendar != null)
                {
                    CalendarBusiness.Delete(calendar);
                }
            }
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EducationRealList"));
        }


        public ActionResult PrintEducationForm(string code)
        {
            try
            {
                if (SettingsHelper.Instance.EducationListOfPartipicantReportId > 0)
                {
                    using (var report = new HRCustomReporting(HRCustomReportTypeEnum.EDUCATION_LISTOFPARTICIPANT_REPORT))
                    {
                        var parameters = report.GetReportParameter(SettingsHelper.Instance.EducationListOfPartipicantReportId);

                        var parameterDictionary = new Dictionary<String, object>();

                        if (parameters.Any())
                        {
                            parameterDictionary.Add(SettingsHelper.Instance.EducationListOfPartipicantReportParameter, code);
                        }

                        var reportRenderParametersDto = new ReportRenderParametersDTO()
                        {
                            ReportID = SettingsHelper.Instance.EducationListOfPartipicantReportId,
                            ReportParameters = parameterDictionary
                        };

                        var _report = report.GetExportingFile(reportRenderParametersDto);

                        byte[] reportOutput = _report.ReportOutput;

                        Response.AddHeader("content-disposition",
                           RenderingOptions.GetReportName(NLanguageResource.Translate(LangEducation.EducationForm),
                               _report.FileExtension));
                        return new FileContentResult(reportOutput, RenderingOptions.GetMimeTypeByFileExtention(_report.FileExtension));
                    }
                }
            }
            catch (Exception ex)
            {
                return View("Errors/Exception", new Exception(NLanguageResource.Translate(LangHRCommon.RaporCalistirilirkenHataOlustu) + Environment.NewLine + ex.Message));
            }
            var EducationRealEntity = BaseDAO.Get<EducationRealEntity>(code);
            if (EducationRealEntity.DesignCode == null)
            {
                return Redirect(Url.Action("Edit", "../Education/EducationReal", new { id = code, modelStateError = "Eğitim Katılımcı Formu Atanmamış" }));
            }
            return Redirect(Url.Action("Print", "../HRMain/Printing", new { id = VoucherTypeEnum.EducationForm, code = EducationRealEntity.Code, designCode = EducationRealEntity.DesignCode }));
        }
    }
}
