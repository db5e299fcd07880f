namespace Dorlevel.HR.DTO.Api.Employee
{
    /// <summary>
    /// A flat card of three strings. Each one is null until it is set.
    /// </summary>
    public class EmployeeProfileCardDTO : IHRDTO
    {
        public string Photo { get; set; }
        public string FullName { get; set; }
        public string PositionName { get; set; }
    }
}
