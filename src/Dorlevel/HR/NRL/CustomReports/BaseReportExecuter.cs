using System.Collections.Generic;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.NRL.CustomReports
{
    internal class BaseReportExecuter : IExecuteReport
    {
        /// <summary>
        /// Changes the caller's parameters object in place. Execution mode, render mode, user id
        /// and session id are always overwritten, so values set before the call are lost.
        /// </summary>
        public ReportOutputDTO ExecuteReport(ReportRenderParametersDTO parameters)
        {
            parameters.ReportExecuterType = ReportExecuterTypeEnum.Local;
            parameters.ReportRenderType = ReportRenderTypeEnum.Direct;
            parameters.SSOId = LogonDetail.Current.SsoUserId;
            parameters.RefSPID = (int)HRSessionDAO.GetSPID();
            parameters.TurkishConversion = NWebConfiguration.UseLatin1Conversion;
            return ReportServiceManager.ExecuteReportAndGetReportResult(parameters);
        }

        /// <summary>
        /// Passes the request straight through to the report service.
        /// </summary>
        public List<ReportParameterDTO> GetParameters(int reportId)
        {
            return ReportServiceManager.GetParametersByReportId(reportId);
        }
    }
}
