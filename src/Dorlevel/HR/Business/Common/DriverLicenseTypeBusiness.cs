/*
 * Maps driver licence type entities to their DTO through the generic CRUD base, with no extra
 * logic; the constructor passes the repository down and assigns fixed module and program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class DriverLicenseTypeBusiness : GenericCrudBusiness<DriversLicenseTypeEntity, DriverLicenseTypeDTO>, IDriverLicenseTypeBusiness
    {
        public DriverLicenseTypeBusiness(IRepository<DriversLicenseTypeEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 29;
        }
    }
}
