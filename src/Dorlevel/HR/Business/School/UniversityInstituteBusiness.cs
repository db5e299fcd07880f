using AutoMapper;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.School;


namespace Dorlevel.HR.Business.School
{
    public class UniversityInstituteBusiness : GenericCrudBusiness<UniversityInstituteEntity, UniversityInstituteDTO>, IUniversityInstituteBusiness
    {
        public UniversityInstituteBusiness(IRepository<UniversityInstituteEntity> repository) : base(repository)
        {
            // Module 400 is shared by every School business; program 20 tells this one apart.
            ModuleNo = 400;
            ProgramNo = 20;
        }
    }
}
