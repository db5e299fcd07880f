using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.HR.DTO.TrialPeriod
{
    /// <summary>
    /// Deneme Süreci Personele Aitlik DTO
    /// </summary>
    public class EmployeeTrialPeriodDTO : IHRDTO
    {
        /// <summary>
        /// Personelin deneme süreç  tipi
        /// </summary>
        [HRDisplayName(LangHRCommon.screenHeaderExtent)]
        public String TrialPeriodTypeDisplay { get; set; }

        /// <summary>
        /// Personelin deneme süreci için onaya gönderildiği tarihi
        /// </summary>
        [HRDisplayName(LangHRCommon.lblTargetdateprocessdate)]
        public DateTime? ProcessStartDate { get; set; }

        /// <summary>
        /// Personelin uzatma süreci onay akışı
        /// </summary>
        public ApprovalInsStepsDTO Step { get; set; }
    }
}
