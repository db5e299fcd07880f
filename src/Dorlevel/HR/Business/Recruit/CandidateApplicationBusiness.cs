using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Recruit.Application;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// The candidates' applications to advertisements (MyApplicationsUIBController: list, delete).
    /// </summary>
    public class CandidateApplicationBusiness : GenericCrudBusiness<CvCandidateApplicationEntity, CandidateApplicationDTO>, ICandidateApplicationBusiness
    {
        public CandidateApplicationBusiness(IRepository<CvCandidateApplicationEntity> repository)
            : base(repository)
        {
        }
    }
}
