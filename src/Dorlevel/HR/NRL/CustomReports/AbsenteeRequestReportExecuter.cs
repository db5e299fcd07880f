using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.Extensions;
using Dorlevel.Framework.Web.Configuration;
using System.Collections.Generic;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.NRL.CustomReports
{
    /// <summary>
    /// İzin Yönetimi - İzinlerin Listesi raporu derlenme ve
    /// alınması için gerekli bilgileri hazırlar.
    /// </summary>
    class AbsenteeRequestReportExecuter : IExecuteReport
    {
        /// <summary>
        /// Raporu dosya olarak hazırlar.
        /// </summary>
        /// <param name="parameters">Raporun hazırlanması için gerekli parametreleri tutar.</param>
        /// <returns>Raporu ve rapora bağlı bilgileri tutan bean nesnesi.</returns>
        public DTO.NRLReport.ReportOutputDTO ExecuteReport(ReportRenderParametersDTO parameters)
        {
            parameters.ReportExecuterType = ReportExecuterTypeEnum.NActiveDirect;
            parameters.ReportRenderType = ReportRenderTypeEnum.File;
            parameters.SSOId = LogonDetail.Current.SsoUserId;
            parameters.RefSPID = HRSessionDAO.GetSPID();
            parameters.TurkishConversion = NWebConfiguration.UseLatin1Conversion;

            var result = ReportServiceManager.ExecuteReportAndGetReportResult(parameters);

            return result;
        }

        /// <summary>
        /// İzin Yönetimi - İzinlerin Listesi raporu için girilmesi gereken parametreleri alır.
        /// </summary>
        /// <param name="reportId">İlişkili raporun Id değerini tutar.</param>
        /// <returns>İzin Yönetimi - İzinlerin Listesi raporu'na ait parametre bilgilerini tutan bean nesnesi.</returns>
        public List<ReportParameterDTO> GetParameters(int reportId)
        {
            return ReportServiceManager.GetParametersByReportId(reportId);
        }
    }
}
