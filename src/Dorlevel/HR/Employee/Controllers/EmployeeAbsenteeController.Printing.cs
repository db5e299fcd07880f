using System;
using System.Web.Mvc;
using System.IO;
using System.Collections.Generic;
using System.Web;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web;
using Dorlevel.HR.Web.Models.Employee;
using Dorlevel.HR.Lib.Helpers.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Web.Lib;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.UnpaidLeave;
using Dorlevel.HR.Entity.Excessbenefits;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.NRL.CustomReports;
using Dorlevel.HR.DTO.Enums.NRLReport;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.DataAccess.Employee;

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : NHrController
    {
        #region methods.public

        [HttpPost]
        public ActionResult RemoveRealisationConfirmationAfterApproval(int id, AbsenteeEntity entity)
        {
            entity = BaseDAO.Get<AbsenteeEntity>(id);
            if(!entity.ReqDays.HasValue || !entity.ReqHours.HasValue)
            {
                entity.ReqDays = entity.RequestedDays;
                entity.ReqHours = entity.RequestedHours;
            }
            entity.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;
            EmployeeAbsenteeDAO.UpdateTransaction(entity);


            //Gerçekleşme gününün tekrar mail gönderimi
                        var realDay = 0;
                        var subInfo = string.Empty;
                        var description = string.Empty;
                        if (entity.RealisationDays != null && entity.RealisationDays > 0)
                            description = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Gün);

                        if (entity.RealisationHours != null && entity.RealisationHours > 0)
                            description = description + entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.Saat);

                        if (entity.RealMinute != null && entity.RealMinute > 0)
                            description = description + entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.Dakika);



                        subInfo = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate),
                            Convert.ToDateTime(entity.RealisationBackToWorkDate),
                            realDay, description,
                            AbsenteeMailStateEnum.Rejected);

                        SendAbsenteeMail(LangEmployee.Gerçekleşen_İzin_Raporlamanız_Silindi, subInfo, entity.AbsenteeId, MailTo.Both, entity,false,null);

            AddSuccessNotification();
            return Json(Notifications);
        }

        public ActionResult PrintReport(int id, Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum contentType)
        {
            try
            {
                if (SettingsHelper.Instance.AbsenteeRequestReportId > 0)
                {
                    using (var rep = new HRCustomReporting(HRCustomReportTypeEnum.EmployeeCustomReport))
                    {
                        var nrlReport = rep.GetReportParameter(SettingsHelper.Instance.AbsenteeRequestReportId);

                        var reportParameter = new Dictionary<string, object>();
                        reportParameter.Add(SettingsHelper.Instance.AbsenteeRequestReportParameter, id);

                        var parameters = new ReportRenderParametersDTO()
                        {
                            ReportID = SettingsHelper.Instance.AbsenteeRequestReportId,
                            ReportParameters = reportParameter  
                        };

                        var outputFile = rep.GetExportingFile(parameters);
                        byte[] data = outputFile.ReportOutput;

                        Response.AddHeader("content-disposition",
                           Dorlevel.HR.Lib.Helpers.Printing.RenderingOptions.GetReportName(
                                   NLanguageResource.Translate(LangAbsence.İzin_Talep_Formu)
                                   , outputFile.FileExtension));

                        return new FileContentResult(data, Dorlevel.HR.Lib.Helpers.Printing.RenderingOptions.GetMimeTypeByFileExtention(outputFile.FileExtension));
                    }
                }
            }
            catch (Exception e)
            {
                return View("Errors/Exception", new Exception(NLanguageResource.Translate(LangHRCommon.Özel_Tasarım_Üzerinde_Hata_Verdi) + Environment.NewLine + e.Message));
            }
            try
            {
                if (SettingsHelper.Instance.AbsenceCustomDesignId > 0)
                {
                    using (var customPrintBusiness = new Dorlevel.HR.Business.Printing.CustomPrintDesignBusiness())
                    {
                        var process = new Dorlevel.HR.DTO.Printing.CustomPrintProcessDTO();
                        process.CustomPrintDesign = customPrintBusiness.GetHrDesignById(SettingsHelper.Instance.AbsenceCustomDesignId);
                        process.Clause = new Dorlevel.HR.DTO.Common.ClauseDTO
                        {
                            Name = SettingsHelper.Instance.AbsenceCustomDesignParameter,
                            Value = id.ToString()
                        };
                        byte[] customData = customPrintBusiness.GetResult(process);
                        return File(customData, "application/pdf", "AbsenceRequestForm.pdf");
                    }
                }
                //Eğer Config dosyasından seçilmemiş ise
                var design = Dorlevel.HR.DataAccess.Common.DesignDAO.GetByVoucherType(Entity.Enums.VoucherTypeEnum.AbsenteeForm);
                if (design != null)
                {
                    var request = new Dorlevel.HR.DTO.Printing.PrintingRequestDTO
                    {
                        VoucherType = Entity.Enums.VoucherTypeEnum.AbsenteeForm,
                        VoucherId = id,
                        DesignId = design.Code
                    };
                    using (var business = new Dorlevel.HR.Business.Printing.PrintingBusiness())
                    {
                        byte[] data = business.GeneratePdfStream(request);
                        Response.Clear();
                        Response.AddHeader("content-disposition",
                            Dorlevel.Reporting.Engine.Entity.Common.RenderingOptions.GetReportName(
                                    NLanguageResource.Translate(request.VoucherType)
                                    , Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum.PDF));
                        return new FileContentResult(data, Dorlevel.Reporting.Engine.Entity.Common.RenderingOptions.GetContentType(Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum.PDF));
                    }
                }

                var absence = new Dorlevel.HR.Entity.Reporting.Employee.EmployeeAbsenteeRID();
                absence.File.OutputContentType = contentType;
                absence.employeeAbsenteeId = id;
                var byteData = Dorlevel.Reporting.Engine.ReportEngine.PrintReport<Dorlevel.HR.Reporting.Employee.EmployeeAbsenteeReport>(absence);
                Response.AddHeader("content-disposition",
                        Dorlevel.Reporting.Engine.Entity.Common.RenderingOptions.GetReportName(
                                NLanguageResource.Translate(LangEmployee.İzin_Talep_Formu)
                                , absence.File.OutputContentType));
                return new FileContentResult(byteData, Dorlevel.Reporting.Engine.Entity.Common.RenderingOptions.GetContentType(absence.File.OutputContentType));

            }
            catch (Exception e)
            {
                return View("Errors/Exception", new Exception(NLanguageResource.Translate(LangHRCommon.Özel_Tasarım_Üzerinde_Hata_Verdi) + Environment.NewLine + e.Message));
            }
        }
        #endregion methods.public

        #region AjaxController
        public JavaScriptResult GridStateJSArr()
        {
            return this.JavaScript(TelerikExtensions.EnumFilterDescStringJSArr("State", typeof(AbsenteeOverallStateEnum)));
        }
        #endregion AjaxController
    }
}
