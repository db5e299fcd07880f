using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.B2E
{
    public class B2EApprovalGraphStepDTO:IHRDTO
    {
        public string ApproverNameSurname { get; set; }
        public string ApproverRoleDisplay { get; set; }
        public string StepStatusDisplay { get; set; }
        public int OrderNo { get; set; }
        public bool IsSubstitute { get; set; }
    }
    public class B2EApprovalGraphDTO:IHRDTO
    {
        /// <summary>
        /// This starts as an empty list, so a graph with no steps can be iterated and serialized
        /// without a null check.
        /// </summary>
        public List<B2EApprovalGraphStepDTO> Steps { get; set; } = new List<B2EApprovalGraphStepDTO>();
    }
}
