using Dorlevel.HR.Entity.DTO.Api;
using System;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// Most dates are nullable, so a missing value stays null instead of becoming
    /// DateTime.MinValue. AbsenteeTypeId is not nullable and defaults to 0 when it is not set.
    /// </summary>
    public class LeaveDetailDTO : IHRDTO
    {
        public int EmployeeAbsenteeId { get; set; }
        public int? EmployeeId { get; set; }
        public bool IsPlan { get; set; }
        public DateTime? RequestDate { get; set; }
        public DateTime? AbsenteeBeginDate { get; set; }
        public DateTime? BackToWorkDate { get; set; }
        public DateTime? RequestBeginTime { get; set; }
        public DateTime? RequestEndTime { get; set; }
        public int AbsenteeTypeId { get; set; }
        public string AbsenceTypeName { get; set; }
        public DateTime? RealBeginTime { get; set; }
        public DateTime? RealEndTime { get; set; }
        public DateTime? RealisationBeginDate { get; set; }
        public DateTime? RealisationBackToWorkDate { get; set; }
        public string DurationInfo { get; set; }
        public string AbsenteeReason { get; set; }
        public string StateDesc { get; set; }
        public LeaveStateEnum State { get; set; }
        public bool HasRequestApprovalGraph { get; set; }
    }
}
