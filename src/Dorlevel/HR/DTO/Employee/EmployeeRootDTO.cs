namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Groups an employee's sections into one object; any section left unset is null.
    /// </summary>
    public class EmployeeRootDTO : IEmployeeDTO
    {
        public int EmployeeId { get; set; }

        public EmployeeApiDTO Employee { get; set; }
        public EmployeeIdentityDTO Identity { get; set; }
        public EmployeeCommuncationDTO Communication{ get; set; }
        public EmployeeBankAccountDTO BanksAccount { get; set; }

        public EmployeeBodySizeDTO BodySize { get; set; }
        public EmployeeStudyDTO Study { get; set; }
    }
}
