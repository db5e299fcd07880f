/*
 * Provides create, read, update and delete handling for university type entities and their DTOs
 * through the generic base class, which works on the injected repository and is tagged here with
 * fixed module and program numbers.
 */
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.School;

namespace Dorlevel.HR.Business.School
{
    public class UniversityTypeBusiness : GenericCrudBusiness<UniversityTypeEntity, UniversityTypeDTO>, IUniversityTypeBusiness
    {
        public UniversityTypeBusiness(IRepository<UniversityTypeEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 17;
        }
    }
}
