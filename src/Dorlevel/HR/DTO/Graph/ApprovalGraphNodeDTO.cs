using Dorlevel.HR.DTO.Enums.Graph;

namespace Dorlevel.HR.DTO.Graph
{
    public class ApprovalGraphNodeDTO : GraphNodeDTO
    {
        /// <summary>
        /// Adds only EmployeeId to the base node members.
        /// </summary>
        public int EmployeeId { get; set; }
    }
}
