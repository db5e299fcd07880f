using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    public class ResumeReferenceBusiness : GenericCrudBusiness<CvReferenceEntity, CvReferenceDTO>, IResumeReferenceBusiness
    {
        public ResumeReferenceBusiness(IRepository<CvReferenceEntity> repository)
            : base(repository)
        {
            ModuleNo = 407;
            // Same ModuleNo and ProgramNo as the certificate and study businesses, so all three
            // report identical values.
            ProgramNo = 1;
        }
    }
}
