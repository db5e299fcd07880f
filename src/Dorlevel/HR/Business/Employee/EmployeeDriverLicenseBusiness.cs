/*
 * Reads one employee's driver-license records through the repository, and every query filters on
 * the employee id, so a record belonging to another employee is never returned. The lookups report
 * a miss in different ways: the id lookup returns null, the existence check returns false, the
 * list lookup returns an empty list, and the license-type lookup returns a new, empty DTO.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Aspect.HrCrudOperation;
using Dorlevel.HR.Aspect;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeDriverLicenseBusiness : GenericCrudBusiness<EmployeeDriversLicenseEntity, EmployeeDriverLicenseDTO>, IEmployeeDriverLicenseBusiness
    {
        public EmployeeDriverLicenseBusiness(IRepository<EmployeeDriversLicenseEntity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 21;
        }

        [HrCrudMethod]
        public EmployeeDriverLicenseDTO GetByIdFromEmployee(int employeeId, int id, ExpandableFilterDTO filter)
        {
            var entity = Repository.Get(i => i.EmployeeId == employeeId && i.Id == id);

            if (!entity.Assigned())
                return null;

            // Unlike the other lookups, this one maps through InjectFrom with the caller's
            // expandable filter rather than through Map.
            var dto = entity.InjectFrom<EmployeeDriverLicenseDTO>(filter);
            return dto;
        }

        [HrCrudMethod]
        public bool IsExistsByEmployee(int employeeId, int id)
        {
            return Repository.Get(i => i.EmployeeId == employeeId && i.Id == id).Assigned();
        }

        [HrCrudMethod]
        public IList<EmployeeDriverLicenseDTO> GetListByEmployeeId(int employeeId)
        {
            // An employee with no licenses gives an empty list, not null.
            return Repository.GetAll(i => i.EmployeeId == employeeId).Select(entity => Map(entity)).ToList();
        }

        [HrCrudMethod]
        public EmployeeDriverLicenseDTO GetByLicenseTypeCodeFromEmployee(int employeeId, int licenseTypeCode)
        {
            var entity = Repository.Get(i => i.EmployeeId == employeeId && i.LicenseTypeCode == licenseTypeCode);

            // A miss returns an empty DTO instead of null, so callers cannot use a null check to
            // detect a missing license of this type.
            return entity.Assigned() ? Map(entity) : new EmployeeDriverLicenseDTO();
        }
    }
}
