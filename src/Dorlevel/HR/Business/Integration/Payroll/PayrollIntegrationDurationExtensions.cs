using System;
using Dorlevel.HR.DTO.Integration;

namespace Dorlevel.HR.Business.Integration.Payroll
{
    /// <summary>
    /// The duration members the Web-API leave business (LeaveBusiness.GetDuration/GetBacktoWorkDate) calls on a payroll integration
    /// (WithoutPayrollIntegration has them as its own), built on the integration's own duration calculation.
    /// </summary>
    public static class PayrollIntegrationDurationExtensions
    {
        /// <summary>
        /// The integration's duration calculation info carrying the requested duration too.
        /// </summary>
        public static IDurationCalculation GetDurationCalculationInfo(this IPayrollIntegration integration, int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool dayControl, double? duration)
        {
            var info = integration.GetDurationCalculationInfo(employeeId, absenceTypeCode, beginDate, backToWorkDate, dayControl);
            if (info is DorlevelDurationInfoDTO)
            {
                ((DorlevelDurationInfoDTO)info).Duration = duration;
            }
            else if (info is LogoDurationInfoDTO)
            {
                ((LogoDurationInfoDTO)info).Duration = duration;
            }
            return info;
        }

        /// <summary>
        /// The back-to-work date of a leave of the info's duration from its begin date: the first date up to which the integration counts that many leave days.
        /// </summary>
        public static string CalculateAbsenteeBacktoWorkDate(this IPayrollIntegration integration, IDurationCalculation info)
        {
            var dorlevelInfo = info as DorlevelDurationInfoDTO;
            var logoInfo = info as LogoDurationInfoDTO;
            if (dorlevelInfo == null && logoInfo == null)
            {
                return null;
            }

            var employeeId = dorlevelInfo != null ? dorlevelInfo.EmployeeId : logoInfo.EmployeeId;
            var absenceTypeCode = dorlevelInfo != null ? dorlevelInfo.AbsenceCode : logoInfo.AbsenceCode;
            var beginDate = dorlevelInfo != null ? dorlevelInfo.BeginDate : logoInfo.BeginDate;
            var dayControl = dorlevelInfo != null ? dorlevelInfo.DayControl : logoInfo.DayControl;
            var duration = (dorlevelInfo != null ? dorlevelInfo.Duration : logoInfo.Duration) ?? 0;

            var backToWorkDate = beginDate.Date;
            for (var day = 0; day < 3660 && integration.CalculateAbsenteeDuration(integration.GetDurationCalculationInfo(employeeId, absenceTypeCode, beginDate, backToWorkDate, dayControl)) < duration; day++)
            {
                backToWorkDate = backToWorkDate.AddDays(1);
            }
            return backToWorkDate.ToString();
        }
    }
}
