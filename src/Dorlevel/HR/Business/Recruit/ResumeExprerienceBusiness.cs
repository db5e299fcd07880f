using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    public class ResumeExprerienceBusiness : GenericCrudBusiness<CvExperienceEntity, CvExperienceDTO>, IResumeExprerienceBusiness
    {
        public ResumeExprerienceBusiness(IRepository<CvExperienceEntity> repository)
            : base(repository)
        {
            ModuleNo = 407;
            // Experience is the only resume business here with ProgramNo 4. The module number 407
            // is the same as the others.
            ProgramNo = 4;
        }
    }
}
