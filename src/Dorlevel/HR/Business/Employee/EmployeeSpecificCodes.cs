using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// Unlike the other employee businesses, this one extends CompanyAwareCodeCrudBusiness and
    /// takes an ICodeRepository instead of an IRepository.
    /// </summary>
    public class EmployeeCodeGroupBusiness : CompanyAwareCodeCrudBusiness<EmployeeCodeGroupEntity, EmployeeCodeGroupDTO>, IEmployeeCodeGroupBusiness
    {
        public EmployeeCodeGroupBusiness(ICodeRepository<EmployeeCodeGroupEntity> repository) : base(repository)
        {
            // All nine classes in this file use module 401 and ProgramNo 26. Each sets its own
            // values, so changing one class leaves the rest unchanged.
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    /// <summary>
    /// EmployeeCode1 to EmployeeCode8 all follow the same pattern: each has its own entity, DTO and
    /// interface over the same company-aware code base.
    /// </summary>
    public class EmployeeCode1Business : CompanyAwareCodeCrudBusiness<EmployeeCode1Entity, EmployeeCode1DTO>, IEmployeeCode1Business
    {
        public EmployeeCode1Business(ICodeRepository<EmployeeCode1Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode2Business : CompanyAwareCodeCrudBusiness<EmployeeCode2Entity, EmployeeCode2DTO>, IEmployeeCode2Business
    {
        public EmployeeCode2Business(ICodeRepository<EmployeeCode2Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode3Business : CompanyAwareCodeCrudBusiness<EmployeeCode3Entity, EmployeeCode3DTO>, IEmployeeCode3Business
    {
        public EmployeeCode3Business(ICodeRepository<EmployeeCode3Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode4Business : CompanyAwareCodeCrudBusiness<EmployeeCode4Entity, EmployeeCode4DTO>, IEmployeeCode4Business
    {
        public EmployeeCode4Business(ICodeRepository<EmployeeCode4Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode5Business : CompanyAwareCodeCrudBusiness<EmployeeCode5Entity, EmployeeCode5DTO>, IEmployeeCode5Business
    {
        public EmployeeCode5Business(ICodeRepository<EmployeeCode5Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode6Business : CompanyAwareCodeCrudBusiness<EmployeeCode6Entity, EmployeeCode6DTO>, IEmployeeCode6Business
    {
        public EmployeeCode6Business(ICodeRepository<EmployeeCode6Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode7Business : CompanyAwareCodeCrudBusiness<EmployeeCode7Entity, EmployeeCode7DTO>, IEmployeeCode7Business
    {
        public EmployeeCode7Business(ICodeRepository<EmployeeCode7Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }

    public class EmployeeCode8Business : CompanyAwareCodeCrudBusiness<EmployeeCode8Entity, EmployeeCode8DTO>, IEmployeeCode8Business
    {
        public EmployeeCode8Business(ICodeRepository<EmployeeCode8Entity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 26;
        }
    }
}
