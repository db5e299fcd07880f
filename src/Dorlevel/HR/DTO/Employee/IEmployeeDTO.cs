namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// EmployeeId is a non-nullable int, so an unset value reads as 0.
    /// </summary>
    public interface IEmployeeDTO : IHRDTO
    {
        int EmployeeId { get; set; }
    }
}
