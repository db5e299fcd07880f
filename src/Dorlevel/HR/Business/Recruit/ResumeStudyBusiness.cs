using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Uses two repositories. The generic one handles whole CvStudyEntity rows.
    /// IResumeStudyRepository handles the fixed per-CV slots: primary, secondary and high school,
    /// three universities, master and doctorate.
    /// </summary>
    public class ResumeStudyBusiness : GenericCrudBusiness<CvStudyEntity, CvStudyDTO>, IResumeStudyBusiness
    {
        private readonly IResumeStudyRepository _resumeStudyRepository;

        /// <summary>
        /// Both repositories are required. The generic one is passed to the base class, and the
        /// specific one is kept here for the slot operations.
        /// </summary>
        public ResumeStudyBusiness(IRepository<CvStudyEntity> repository
            , IResumeStudyRepository resumeStudyRepository)
            : base(repository)
        {
            _resumeStudyRepository = resumeStudyRepository;
            ModuleNo = 407;
            // ProgramNo 1 matches the certificate and reference businesses. ModuleNo 407 matches
            // every resume business.
            ProgramNo = 1;
        }

        /// <summary>
        /// The count comes straight from the repository, with no filtering or adjustment here.
        /// </summary>
        public int GetTotalUniversity(int cvId)
        {
            return _resumeStudyRepository.GetTotalUniversity(cvId);
        }

        public CvStudyPrimarySchoolViewModelDTO GetPrimarySchool(int cvId)
        {
            // Each Get maps the repository's slot result to its view-model DTO. The slot is chosen
            // by the method and keyed only by cvId.
            return _resumeStudyRepository.GetPrimarySchool(cvId).InjectFrom<CvStudyPrimarySchoolViewModelDTO>();
        }

        public CvStudySecondarySchoolViewModelDTO GetSecondarySchool(int cvId)
        {
            return _resumeStudyRepository.GetSecondarySchool(cvId).InjectFrom<CvStudySecondarySchoolViewModelDTO>();
        }

        public CvStudyHighSchoolViewModelDTO GetHighSchool(int cvId)
        {
            return _resumeStudyRepository.GetHighSchool(cvId).InjectFrom<CvStudyHighSchoolViewModelDTO>();
        }

        public CvStudyFirstUniversityViewModelDTO GetFirstUniversity(int cvId)
        {
            return _resumeStudyRepository.GetFirstUniversity(cvId).InjectFrom<CvStudyFirstUniversityViewModelDTO>();
        }

        public CvStudySecondUniversityViewModelDTO GetSecondUniversity(int cvId)
        {
            return _resumeStudyRepository.GetSecondUniversity(cvId).InjectFrom<CvStudySecondUniversityViewModelDTO>();
        }

        public CvStudyThirdUniversityViewModelDTO GetThirdUniversity(int cvId)
        {
            return _resumeStudyRepository.GetThirdUniversity(cvId).InjectFrom<CvStudyThirdUniversityViewModelDTO>();
        }

        public CvStudyMasterViewModelDTO GetMaster(int cvId)
        {
            return _resumeStudyRepository.GetMaster(cvId).InjectFrom<CvStudyMasterViewModelDTO>();
        }

        public CvStudyDoctorateViewModelDTO GetDoctorate(int cvId)
        {
            return _resumeStudyRepository.GetDoctorate(cvId).InjectFrom<CvStudyDoctorateViewModelDTO>();
        }

        public void UpdateHighSchool(CvStudyHighSchoolViewModelDTO dto)
        {
            // Each Update converts the DTO into that slot's partial entity type, not a full
            // CvStudyEntity, before delegating to the repository.
            _resumeStudyRepository.UpdateHighSchool(dto.InjectFrom<Entity.Recruit.Partials.CvStudyHighSchoolPartialEntity>());
        }

        public void UpdateFirstUniversity(CvStudyFirstUniversityViewModelDTO dto)
        {
            _resumeStudyRepository.UpdateFirstUniversity(dto.InjectFrom<Entity.Recruit.Partials.CvStudyFirstUniversityPartialEntity>());
        }

        public void UpdateSecondUniversity(CvStudySecondUniversityViewModelDTO dto)
        {
            _resumeStudyRepository.UpdateSecondUniversity(dto.InjectFrom<Entity.Recruit.Partials.CvStudySecondUniversityPartialEntity>());
        }

        public void UpdateThirdUniversity(CvStudyThirdUniversityViewModelDTO dto)
        {
            _resumeStudyRepository.UpdateThirdUniversity(dto.InjectFrom<Entity.Recruit.Partials.CvStudyThirdUniversityPartialEntity>());
        }

        public void UpdateMaster(CvStudyMasterViewModelDTO dto)
        {
            _resumeStudyRepository.UpdateMaster(dto.InjectFrom<Entity.Recruit.Partials.CvStudyMasterPartialEntity>());
        }

        public void UpdateDoctorate(CvStudyDoctorateViewModelDTO dto)
        {
            _resumeStudyRepository.UpdateDoctorate(dto.InjectFrom<Entity.Recruit.Partials.CvStudyDoctoratePartialEntity>());
        }

        public void DeleteHighSchool(int cvId)
        {
            // Each Delete takes only the CV id. Which record is cleared is decided by the
            // repository method for that slot.
            _resumeStudyRepository.DeleteHighSchool(cvId);
        }

        public void DeleteFirstUniversity(int cvId)
        {
            _resumeStudyRepository.DeleteFirstUniversity(cvId);
        }

        public void DeleteSecondUniversity(int cvId)
        {
            _resumeStudyRepository.DeleteSecondUniversity(cvId);
        }

        public void DeleteThirdUniversity(int cvId)
        {
            _resumeStudyRepository.DeleteThirdUniversity(cvId);
        }

        public void DeleteMaster(int cvId)
        {
            _resumeStudyRepository.DeleteMaster(cvId);
        }

        public void DeleteDoctorate(int cvId)
        {
            _resumeStudyRepository.DeleteDoctorate(cvId);
        }
        
        public void UpdatePrimarySchool(CvStudyPrimarySchoolViewModelDTO dto)
        {
            // Primary and secondary school use the same convert-then-delegate pattern as the other
            // slots, even though their methods are declared apart from them.
            _resumeStudyRepository.UpdatePrimarySchool(dto.InjectFrom<Entity.Recruit.Partials.CvStudyPrimarySchoolPartialEntity>());
        }

        public void UpdateSecondarySchool(CvStudySecondarySchoolViewModelDTO dto)
        {
            _resumeStudyRepository.UpdateSecondarySchool(dto.InjectFrom<Entity.Recruit.Partials.CvStudySecondarySchoolPartialEntity>());
        }
        
        public void DeletePrimarySchool(int cvId)
        {
            _resumeStudyRepository.DeletePrimarySchool(cvId);
        }

        public void DeleteSecondarySchool(int cvId)
        {
            _resumeStudyRepository.DeleteSecondarySchool(cvId);
        }
    }
}
