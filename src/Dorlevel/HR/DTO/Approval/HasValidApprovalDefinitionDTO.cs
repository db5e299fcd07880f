using System;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Approval
{
    public class ValidApprovalDefDTO
    {
        /// <summary>
        /// Only the two approval flags are set here. EmployeeId stays 0 until a caller assigns it.
        /// </summary>
        public ValidApprovalDefDTO(Boolean hasApprovalProcessAbsenceRequest, Boolean hasApprovalProcessAbsenceUsage)
        {
            HasApprovalProcessAbsenceRequest = hasApprovalProcessAbsenceRequest;
            HasApprovalProcessAbsenceUsage = hasApprovalProcessAbsenceUsage;
        }

        public Int32 EmployeeId { get; set; }

        public Boolean HasApprovalProcessAbsenceRequest { get; set; }

        public Boolean HasApprovalProcessAbsenceUsage { get; set; }
    }
}
