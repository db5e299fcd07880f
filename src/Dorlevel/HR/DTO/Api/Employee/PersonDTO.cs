namespace Dorlevel.HR.DTO.Api.Employee
{
    /// <summary>
    /// WindowsUser is numeric and WindowsUserName holds text. Each is set on its own.
    /// </summary>
    public class PersonDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public int LogicalRef { get; set; }
        public int WindowsUser { get; set; }
        public string WindowsUserName { get; set; }
    }
}
