/*
 * Serves absence documents in two ways. Attachment add, list and delete calls pass through the
 * injected repository, with AbsenceDocumentMapper converting between DTOs and entities.
 * GetAbsenceDocumentForm renders a printable leave request form from the first configured source,
 * in a fixed order: a custom report when AbsenteeRequestReportId is positive, then a custom print
 * design when AbsenceCustomDesignId is positive, then a voucher design for AbsenteeForm, and
 * finally the built-in employee absentee report. Each source fills in the content bytes, a MIME
 * type and a content-disposition header value. Exceptions are caught and stored in the DTO's Error
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Interfaces.Api.Leave;
using Dorlevel.HR.Business.Printing;
using Dorlevel.HR.Business.Report;
using Dorlevel.HR.DataAccess.Api.AbsenceDocument;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.Api.Leave;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums.NRLReport;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Customization.Portlet;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Reporting.Employee;

namespace Dorlevel.HR.Business.Api.Leave
{
    public class AbsenceDocumentBusiness : IAbsenceDocumentBusiness
    {
        /// <summary>
        /// Set once by the constructor; every attachment operation is delegated to it.
        /// </summary>
        private readonly IAbsenceDocumentRepository _absenceDocumentRepository;

        public AbsenceDocumentBusiness(IAbsenceDocumentRepository absenceDocumentRepository)
        {
            _absenceDocumentRepository = absenceDocumentRepository;
        }

        public string AddAbsenceDocument(AbsenteeDocumentDTO documentDTO)
        {
            // The string returned by the repository is passed back to the caller unchanged.
            var absenteeDocumentEntity = new AbsenceDocumentMapper().DtoToEntity(documentDTO);
            return _absenceDocumentRepository.AddAbsenceDocument(absenteeDocumentEntity);
        }

        public List<AbsenteeDocumentDTO> GetAbsenceDocumentList(int absenceId)
        {
            // A new mapper is built for each entity, and order is kept; when the repository yields
            // no rows, an empty list is returned.
            return _absenceDocumentRepository.GetAbsenceDocumentList(absenceId)
                 .Select(e => new AbsenceDocumentMapper().EntityToDto(e))
                 .ToList();
        }

        public void Delete(int id)
        {
            _absenceDocumentRepository.Delete(id);
        }

        /// <summary>
        /// The id is the absence key that every source binds as its parameter, and the method
        /// returns as soon as one source produces output.
        /// </summary>
        public AbsenteeDocumentFormDTO GetAbsenceDocumentForm(int id, ReportContentTypeEnum contentType)
        {
            var result = new AbsenteeDocumentFormDTO();

            // A failure here is recorded but does not end the method, so control falls through to
            // the later sources, and a later success replaces result and discards this error.
            try
            {
                if (SettingsHelper.Instance.AbsenteeRequestReportId > 0)
                {                    
                    // The configured parameter name is bound to the absence id as a string, and
                    // the report's own file extension drives both the MIME type and the file name.
                    var report = CustomReportBusiness.GetCustomReport(SettingsHelper.Instance.AbsenteeRequestReportId,
                        HRCustomReportTypeEnum.ABSENTEE_REQUEST_REPORT, SettingsHelper.Instance.AbsenteeRequestReportParameter, id.ToString());
                    var reportBytes = report.ReportOutput;
                    result = new AbsenteeDocumentFormDTO()
                    {
                        Content = reportBytes,
                        ContentType = Lib.Helpers.Printing.RenderingOptions.GetMimeTypeByFileExtention(report.FileExtension),
                        HeaderName = "content-disposition",
                         HeaderValue = Lib.Helpers.Printing.RenderingOptions.GetReportName(NLanguageResource.Translate(LangAbsence.LeaveRequestFormReport), report.FileExtension),
                    };
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The message is the translated generic printing error, a newline, then the
                // exception text.
                result.Error = new Exception(NLanguageResource.Translate(LangHRCommon.ReportPrintingErrorMessage) + Environment.NewLine + ex.Message);
            }

            // This block runs when no custom report id is configured or when the custom report
            // threw.
            try
            {
                if (SettingsHelper.Instance.AbsenceCustomDesignId > 0)
                {
                    // The print design business is disposed by the using block once rendering
                    // finishes.
                    using (var printingBusiness = new CustomPrintDesignBusiness())
                    {
                        var customPrintObject = new CustomPrintProcessDTO();
                        customPrintObject.CustomPrintDesign =
                            printingBusiness.GetHrDesignById(SettingsHelper.Instance.AbsenceCustomDesignId);
                        customPrintObject.Clause = new ClauseDTO()
                        {
                            Name = SettingsHelper.Instance.AbsenceCustomDesignParameter,
                            Value = id.ToString()
                        };
                        var reportOutput = printingBusiness.GetResult(customPrintObject);
                        // This branch always reports PDF with a fixed file name and ignores the
                        // contentType argument.
                        result = new AbsenteeDocumentFormDTO()
                        {
                            Content = reportOutput,
                            ContentType = Lib.Helpers.Printing.RenderingOptions.GetMimeTypeByFileExtention("PDF"),
                            HeaderName = "content-disposition",
                            HeaderValue = "AbsenceRequestForm.pdf",
                        };
                        return result;
                    }
                }
                else
                {
                    // The voucher design lookup is reached only when no custom design id is
                    // configured.
                    var design = DesignDAO.GetByVoucherType(VoucherTypeEnum.AbsenteeForm);
                    if (design != null)
                    {
                        var parameter = new PrintingRequestDTO()
                        {
                            VoucherType = VoucherTypeEnum.AbsenteeForm,
                            VoucherId = id,
                            DesignId = design.Code
                        };
                        using (var printing = new PrintingBusiness())
                        {
                            var reportBytes = printing.GeneratePdfStream(parameter);
                            result = new AbsenteeDocumentFormDTO()
                            {
                                Content = reportBytes,
                                ContentType = Lib.Helpers.Printing.RenderingOptions.GetContentType(Lib.Helpers.Printing.PrintingContentTypeEnum.PDF),
                                HeaderName = "content-disposition",
                                HeaderValue = Dorlevel.Reporting.Engine.Entity.Common.RenderingOptions.GetReportName(
                                NLanguageResource.Translate(parameter.VoucherType
                                ), Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum.PDF),
                            };
                            return result;
                        }
                    }
                    else
                    {
                        // This is the last fallback and the only branch that honours contentType,
                        // which is cast by numeric value to the reporting engine's enum; it does
                        // not return early, so result is returned at the end.
                        var rid = new EmployeeAbsenteeRID { employeeAbsenteeId = id };
                        rid.File.OutputContentType = (Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum)contentType;
                        var reportBytes = Dorlevel.Reporting.Engine.ReportEngine.PrintReport<EmployeeAbsenteeReport>(rid);
                        result = new AbsenteeDocumentFormDTO()
                        {
                            Content = reportBytes,
                            ContentType = Lib.Helpers.Printing.RenderingOptions.GetContentType((Lib.Helpers.Printing.PrintingContentTypeEnum)rid.File.OutputContentType),
                            HeaderName = "content-disposition",
                            HeaderValue = Dorlevel.Reporting.Engine.Entity.Common.RenderingOptions.GetReportName(NLanguageResource.Translate(LangEmployee.AbsenteeNocForm), rid.File.OutputContentType)
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // When a later source throws, result may still be the initial DTO, and this error
                // overwrites any error stored by the first block.
                result.Error = new Exception(NLanguageResource.Translate(LangHRCommon.ReportPrintingErrorMessage) + Environment.NewLine + ex.Message);
            }
            // The caller must check Error, because a failed render still returns a DTO, just
            // without Content.
            return result;
        }
    }
}
