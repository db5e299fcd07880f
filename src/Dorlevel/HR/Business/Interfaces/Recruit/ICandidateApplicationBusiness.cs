using Dorlevel.HR.DTO.Recruit.Application;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    /// <summary>A candidate's applications to advertisements (MyApplicationsUIBController: list, delete).</summary>
    public interface ICandidateApplicationBusiness : ICrudBusiness<CandidateApplicationDTO, int>
    {
    }
}
