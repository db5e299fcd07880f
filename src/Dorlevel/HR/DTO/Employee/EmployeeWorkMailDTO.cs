using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Pairs one employee with a work mail address. The mail string is not validated here.
    /// </summary>
    public class EmployeeWorkMailDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public string WorkMail { get; set; }
    }
}
