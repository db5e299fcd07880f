#pragma warning disable 1591

namespace Dorlevel.Reporting.Engine.AJM.Proxy
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Dorlevel.Framework.Diagnostics.Tracing;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persiter.Proxy;
    using Dorlevel.Framework.Service.Client;
    using Dorlevel.Framework.Types;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Serialization;
    using Dorlevel.Reporting.Engine.Common;
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.AJM.Contracts.Client;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.Service;

    #endregion

    /// <summary>
    /// Açıklama : AJM Report Proxy Class
    /// </summary>
    internal sealed class AJMReportProxy : IAJMReportProxy
    {
        public string AddAjmReportTask(string reportId, string reportName, Type reportType, RDLReportInput reportInput, NAjmTaskSettingsBase taskSettings, int userId, bool sendNotification = true)
        {
            #region Ajm Task Details
            NAjmTaskInfo taskInfo = new NAjmTaskInfo()
            {
                AsmQualifiedTypeName = ReportEngine.GetAjmReportType().AssemblyQualifiedName,
                ExecutionParams = new Dictionary<string, object>(),
                RequiresDBConnection = false,
                UserID = userId
            };

            // Runs before unproxying and serialization, so whatever it changes on the input is
            // part of the stored bytes.
            reportInput.MapToRID();

            // The cast throws if reportInput is not an IDTOProxy; if the unproxied object is not
            // an RDLReportInput, reportParam is null and GetType below throws.
            RDLReportInput reportParam = ((IDTOProxy)reportInput).GetUnproxiedObject() as RDLReportInput;

            #endregion

            #region Proxying Task Details

            // Each key can be added only once, because Dictionary.Add throws ArgumentException on
            // a repeated key.
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_TYPE, reportType.AssemblyQualifiedName);
            // Names the runtime type, which may be a subclass of RDLReportInput, so the serialized
            // bytes are described by their real type.
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_PARAM_TYPE, reportParam.GetType().AssemblyQualifiedName);

            //Rapor Parametreleri Binary olarak serialize edildikten sonra ajmTask parametreleri olarak kaydedilir
            var binarySerializer = new NBinarySerializer();
            byte[] paramAsByte = binarySerializer.SerializeObject(reportParam);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_PARAMS, paramAsByte);

            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_SEND_NOTIFICATION, sendNotification);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_ID, reportId);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_NAME, reportName);
            
            // Identity and credentials come from the current logon when the task is queued, not
            // from the userId argument.
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_USER_ID, LogonDetailBase.Current().SsoUserId);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_USERNAME, LogonDetailBase.Current().SsoUserName);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_USER_ENCP, LogonDetailBase.Current().SsoUserEncPassword);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_USER_SID, LogonDetailBase.Current().SsoUserSid);
            taskInfo.ExecutionParams.Add(ReportConsts.AJM_REPORT_COMPANY_ID, LogonDetailBase.Current().CompanyId);
            ReportEngine.FillParametersForAsyncReport(taskInfo.ExecutionParams);

            #endregion

            NServiceCallResult result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(taskInfo, taskSettings);

            // An empty string means success; any other outcome returns the service's status text.
            string message = string.Empty;
            if (result.CallStatus != NServiceCallStatus.Success)
            {
                message = result.CallStatusText;
            }

            return message;
        }
    }
}
