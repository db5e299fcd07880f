using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.NRL.CustomReports
{
    /// <summary>
    /// Adds nothing of its own and runs reports exactly like BaseReportExecuter.
    /// </summary>
    internal class EducationRequestReportExecuter : BaseReportExecuter
    {
    }
}
