using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Resumes (CV with its parts) read and written as one root (ResumeRepository).
    /// </summary>
    public interface IResumeRepository : IBaseRepository
    {
        ResumeRoot GetResumeByCvId(int cvId);

        IPagedResult<ResumeRoot> GetResumes(FilterDTO filter);

        int CreateResumeAndGetCvId(ResumeRoot resume);

        void UpdateResume(ResumeRoot resume);

        void DeleteResumeByCvId(int cvId);

        int GetResumeCount();
    }
}
