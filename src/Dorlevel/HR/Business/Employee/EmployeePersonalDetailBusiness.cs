using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Api;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeePersonalDetailBusiness :
        GenericCrudBusiness<EmployeePersonalDetailEntity, EmployeePersonalDetailDTO>, IEmployeePersonalDetailBusiness
    {
        /// <summary>
        /// The entity also comes from Entity.Api; ModuleNo and ProgramNo are set after the base
        /// constructor returns.
        /// </summary>
        public EmployeePersonalDetailBusiness(IRepository<EmployeePersonalDetailEntity> repository)
            : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 1;
        }
    }
}
