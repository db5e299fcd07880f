using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Dorlevel.Framework;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Services.Report.Contracts.Client;
using Dorlevel.Services.Report.Contracts.DTOs;
using Dorlevel.Services.Report.Contracts.Interfaces;
using Dorlevel.Services.Report.Contracts.ServiceRequests;
using Dorlevel.Services.Report.Contracts.ServiceResults;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.NRL
{
    /// <summary>
    /// Dorlevel Reporting Library'e ait servis haberleşmelerini burada yönetiyoruz.
    /// </summary>
    public sealed class ReportServiceManager
    {
        /// <summary>
        /// İlgili kullanıcının tüm NReport raporlarını çeker.
        /// </summary>
        /// <returns>NReport'a ait rapor listesi bilgisi.</returns>
        private static List<NReportInfoDTO> GetAllReportList()
        {
            var result = ReportServiceClient.Instance().GetAllReportList();
            if (result != null && result.CallStatus == Framework.Service.NServiceCallStatus.Success)
            {
                return result.Reports.ToList();
            }

            return new List<NReportInfoDTO>();
        }

        /// <summary>
        /// İlgili NReport raporunu export eder.
        /// </summary>
        /// <param name="reportId">Export edilecek raporIdsi.</param>
        private static ReportServiceOutputResult ExportReport(Int32 reportId)
        {
            var result = ReportServiceClient.Instance().ExportReport(reportId);
            if (result != null && result.CallStatus == Framework.Service.NServiceCallStatus.Success)
            {
                return result;
            }

            return new ReportServiceOutputResult();
        }

        /// <summary>
        /// İlgili raporu ekranda gösterilecek olarak render eder.
        /// </summary>
        /// <param name="reportParameters">Rapor için gerekli renderlama parametreleri.</param>
        private static ReportServiceOutputResult ExecuteReport(NReportRenderParameters reportParameters)
        {
            var result = ReportServiceClient.Instance().ExecuteReport(reportParameters);
            if (result != null && result.CallStatus == Framework.Service.NServiceCallStatus.Success)
            {
                return result;
            }

            return new ReportServiceOutputResult();
        }

        /// <summary>
        /// İlgili kullanıcının yetkili olduğu tüm NReport raporlarını çeker.
        /// </summary>
        /// <returns>NReport'a ait rapor listesi bilgisi.</returns>
        private static List<NReportInfoDTO> GetReportList(int userId)
        {
            var result = ReportServiceClient.Instance().GetReportList(userId.ToString());
            if (result != null && result.CallStatus == Framework.Service.NServiceCallStatus.Success)
            {
                return result.Reports.ToList();
            }

            return new List<NReportInfoDTO>();
        }

        /// <summary>
        /// İlgili NReport raporuna ait parametreleri çeker.
        /// </summary>
        /// <returns>NReport raporuna ait parametre listesi bilgisi.</returns>
        private static List<NReportParameterDTO> GetReportParameters(int reportId)
        {
            var request = new ReportServiceParametersRequest();
            request.ReportId = reportId;
            request.ExecuterType = Dorlevel.Reporting.Contracts.Enums.NReportExecuterTypes.NActiveDirect;

            var result = ReportServiceClient.Instance().GetReportParameters(request);
            if (result != null && result.CallStatus == Framework.Service.NServiceCallStatus.Success)
            {
                return result.Parameters;
            }

            return new List<NReportParameterDTO>();
        }

        /// <summary>
        /// Rapor servisinin çıktı sonucunu rapor çıktı bean nesnesine dönüştürür.
        /// </summary>
        /// <param name="outputResult">Rapor servisinden dönen çıktı sonucu.</param>
        /// <returns>Raporu ve rapora bağlı bilgileri tutan bean nesnesi.</returns>
        public static ReportOutputDTO MapTo(ReportServiceOutputResult outputResult)
        {
            var mapper = new MapperConfiguration(cfg => cfg.CreateMap<ReportServiceOutputResult, ReportOutputDTO>()).CreateMapper();
            var map = mapper.Map<ReportServiceOutputResult, ReportOutputDTO>(outputResult);

            return map;
        }

        /// <summary>
        /// Rapor servisinin rapor bilgilerini rapor bean nesnelerine dönüştürür.
        /// </summary>
        /// <param name="reportList">Raporların tutulduğu liste.</param>
        /// <returns>Rapor bilgilerinin tutulduğu liste.</returns>
        public static List<ReportInfoDTO> MapTo(List<NReportInfoDTO> reportList)
        {
            var mapper = new MapperConfiguration(cfg => cfg.CreateMap<NReportInfoDTO, ReportInfoDTO>()
                .ForMember(dto => dto.Code, opt => opt.MapFrom(src => src.ReportID))
                .ForMember(dto => dto.ReportDescription, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.Description, opt => opt.Ignore())).CreateMapper();

            var map = mapper.Map<List<NReportInfoDTO>, List<ReportInfoDTO>>(reportList);

            return map;
        }

        /// <summary>
        /// Rapor render parametre bean nesnesini, rapor servisinin parametre nesnesine dönüştürür.
        /// </summary>
        /// <param name="renderParams">Rapor gösterimi için girilen değerlerin tutulduğu bean nesnesi.</param>
        /// <returns>Rapor servisinin kullandığı render parametre nesnesi.</returns>
        public static NReportRenderParameters MapTo(ReportRenderParametersDTO renderParams)
        {
            var mapper = new MapperConfiguration(cfg => cfg.CreateMap<ReportRenderParametersDTO, NReportRenderParameters>()).CreateMapper();
            var map = mapper.Map<ReportRenderParametersDTO, NReportRenderParameters>(renderParams);
            return map;
        }

        /// <summary>
        /// Rapor servisinin parametre bilgilerini rapor parametre bean nesnelerine dönüştürür.
        /// </summary>
        /// <param name="parameterList">Rapor parametrelerinin tutulduğu liste.</param>
        /// <returns>Rapor parametrelerinin tutulduğu liste.</returns>
        public static List<ReportParameterDTO> MapTo(List<NReportParameterDTO> parameterList)
        {
            var mapper = new MapperConfiguration(cfg => cfg.CreateMap<NReportParameterDTO, ReportParameterDTO>()).CreateMapper();
            var map = mapper.Map<List<NReportParameterDTO>, List<ReportParameterDTO>>(parameterList);
            return map;
        }

        /// <summary>
        /// İlgili kullanıcının tüm NReport raporlarını çeker.
        /// </summary>
        /// <returns>NReport'a ait rapor listesi bilgisi.</returns>
        public static List<ReportInfoDTO> GetAllReports()
        {
            return MapTo(GetAllReportList());
        }

        /// <summary>
        /// İlgili kullanıcının yetkili olduğu tüm NReport raporlarını çeker.
        /// </summary>
        /// <returns>NReport'a ait rapor listesi bilgisi.</returns>
        public static List<ReportInfoDTO> GetReportsByUser(int ssoUserId)
        {
            return MapTo(GetReportList(ssoUserId));
        }

        /// <summary>
        /// Raporu render eder ve ReportOutput bean ini döndürür.
        /// </summary>
        public static ReportOutputDTO ExecuteReportAndGetReportResult(ReportRenderParametersDTO reportParameters)
        {
            return MapTo(ExecuteReport(MapTo(reportParameters)));
        }

        /// <summary>
        /// İlgili rapora ait parametreleri getirir.
        /// </summary>
        /// <param name="reportId">Parametreleri istenen rapor.</param>
        /// <returns>Raporun parametreleri.</returns>
        public static List<ReportParameterDTO> GetParametersByReportId(int reportId)
        {
            return MapTo(GetReportParameters(reportId));
        }
    }
}
