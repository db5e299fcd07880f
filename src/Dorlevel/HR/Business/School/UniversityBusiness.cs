using AutoMapper;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.School;


namespace Dorlevel.HR.Business.School
{
    public class UniversityBusiness : GenericCrudBusiness<UniversityEntity, UniversityDTO>, IUniversityBusiness
    {
        public UniversityBusiness(IRepository<UniversityEntity> repository) : base(repository)
        {
            // Module 400 is shared by every School business; program 19 tells this one apart.
            ModuleNo = 400;
            ProgramNo = 19;
        }
    }
}
