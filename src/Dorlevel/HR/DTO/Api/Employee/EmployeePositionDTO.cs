using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.DTO.Api.Employee
{
    /// <summary>
    /// Position may be null. EmployeeId defaults to 0 when it is not set.
    /// </summary>
    public class EmployeePositionDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public PositionDTO Position { get; set; }
    }
}
