using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Reporting.Engine.Entity.Common;
using System;

namespace Dorlevel.Reporting.Engine.AJM.Proxy
{
    public interface IAJMReportProxy
    {
        /// <summary>
        /// Callers that omit sendNotification get true, so notification is opt-out.
        /// </summary>
        string AddAjmReportTask(string reportId, string reportName, Type reportType, RDLReportInput reportInput, NAjmTaskSettingsBase taskSettings, int userId, bool sendNotification = true);
    }
}
