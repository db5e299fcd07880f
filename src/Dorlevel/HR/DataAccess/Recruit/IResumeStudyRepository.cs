using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Recruit.Partials;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Provides methods for working with ResumeStudyRepository.
    /// </summary>
    public interface IResumeStudyRepository : IBaseRepository
    {
        /// <summary>
        /// Counts university entries for the CV. The interface holds three university slots: first,
        /// second and third.
        /// </summary>
        int GetTotalUniversity(int cvId);

        /// <summary>
        /// Each school level is its own slot with a separate partial entity type, so there is no
        /// generic getter by level.
        /// </summary>
        CvStudyPrimarySchoolPartialEntity GetPrimarySchool(int cvId);
        CvStudySecondarySchoolPartialEntity GetSecondarySchool(int cvId);
        CvStudyHighSchoolPartialEntity GetHighSchool(int cvId);
        CvStudyFirstUniversityPartialEntity GetFirstUniversity(int cvId);
        CvStudySecondUniversityPartialEntity GetSecondUniversity(int cvId);
        CvStudyThirdUniversityPartialEntity GetThirdUniversity(int cvId);
        CvStudyMasterPartialEntity GetMaster(int cvId);
        CvStudyDoctoratePartialEntity GetDoctorate(int cvId);

        void UpdatePrimarySchool(CvStudyPrimarySchoolPartialEntity entity);
        void UpdateSecondarySchool(CvStudySecondarySchoolPartialEntity entity);
        void UpdateHighSchool(CvStudyHighSchoolPartialEntity entity);
        void UpdateFirstUniversity(CvStudyFirstUniversityPartialEntity entity);
        void UpdateSecondUniversity(CvStudySecondUniversityPartialEntity entity);
        void UpdateThirdUniversity(CvStudyThirdUniversityPartialEntity entity);
        void UpdateMaster(CvStudyMasterPartialEntity entity);
        void UpdateDoctorate(CvStudyDoctoratePartialEntity entity);

        /// <summary>
        /// Each delete clears one slot for the CV, keyed only by the CV id.
        /// </summary>
        void DeletePrimarySchool(int cvId);
        void DeleteSecondarySchool(int cvId);
        void DeleteHighSchool(int cvId);
        void DeleteFirstUniversity(int cvId);
        void DeleteSecondUniversity(int cvId);
        void DeleteThirdUniversity(int cvId);
        void DeleteMaster(int cvId);
        void DeleteDoctorate(int cvId);
    }
}
