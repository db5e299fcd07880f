/*
 * Serves university institute records from the School entity and DTO types through the generic
 * CRUD base, adding no behaviour; the constructor hands over the repository and sets fixed module
 * and program numbers.
 */
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;

namespace Dorlevel.HR.Business.Common
{
    public class UniversityInstituteBusinessBusiness : GenericCrudBusiness<UniversityInstituteEntity, UniversityInstituteDTO>, IUniversityInstituteBusiness
    {
        public UniversityInstituteBusinessBusiness(IRepository<UniversityInstituteEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 20;
        }
    }
}
