using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.DTO.Api;
using System;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// Begin and back-to-work dates are always present, while realisation dates may be null. The
    /// two approval flags are separate, one for request and one for usage.
    /// </summary>
    public class LeaveSubEmployeeDTO : IHRDTO
    {
        public int AbsenteeId { get; set; }
        public int EmployeeId { get; set; }
        public DateTime? RequestDate { get; set; }
        public string DemandantName { get; set; }
        public AbsenceTypeDTO AbsenceType { get; set; }
        public DateTime AbsenteeBeginDate { get; set; }
        public DateTime BackToWorkDate { get; set; }
        public DateTime? RealisationBeginDate { get; set; }
        public DateTime? RealisationBackToWorkDate { get; set; }
        public string DurationInfo { get; set; }
        public DateTime? RealBeginTime { get; set; }
        public DateTime? RealEndTime { get; set; }
        public string AbsenteeReason { get; set; }
        public string RequestSupervisorConfirmationDisplay { get; set; }
        public LeaveStateEnum State { get; set; }
        public string StateDesc { get; set; }
        public bool HasApprovalProcessAbsenceRequest { get; set; }
        public bool HasApprovalProcessAbsenceUsage { get; set; }
    }
}
