using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Groups two notification job settings. Each one may be null independently.
    /// </summary>
    public  class PerformanceNotificationAjmSettingsDTO : IHRDTO
    {
        public HrAjmSettingsDTO PerformanceEvaluationProcessNotification { get; set; }

        public HrAjmSettingsDTO PerformanceLastApprovalProcessNotification { get; set; }
    }
}
