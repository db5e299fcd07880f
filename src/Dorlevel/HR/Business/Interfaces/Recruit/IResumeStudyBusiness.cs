using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface IResumeStudyBusiness : ICrudBusiness<CvStudyDTO, int>
    {
        int GetTotalUniversity(int cvId);
        CvStudyPrimarySchoolViewModelDTO GetPrimarySchool(int cvId);
        CvStudySecondarySchoolViewModelDTO GetSecondarySchool(int cvId);
        CvStudyHighSchoolViewModelDTO GetHighSchool(int cvId);
        CvStudyFirstUniversityViewModelDTO GetFirstUniversity(int cvId);
        CvStudySecondUniversityViewModelDTO GetSecondUniversity(int cvId);
        CvStudyThirdUniversityViewModelDTO GetThirdUniversity(int cvId);
        CvStudyMasterViewModelDTO GetMaster(int cvId);
        CvStudyDoctorateViewModelDTO GetDoctorate(int cvId);
        void UpdateHighSchool(CvStudyHighSchoolViewModelDTO dto);
        void UpdateFirstUniversity(CvStudyFirstUniversityViewModelDTO dto);
        void UpdateSecondUniversity(CvStudySecondUniversityViewModelDTO dto);
        void UpdateThirdUniversity(CvStudyThirdUniversityViewModelDTO dto);
        void UpdateMaster(CvStudyMasterViewModelDTO dto);
        void UpdateDoctorate(CvStudyDoctorateViewModelDTO dto);
        void DeleteHighSchool(int cvId);
        void DeleteFirstUniversity(int cvId);
        void DeleteSecondUniversity(int cvId);
        void DeleteThirdUniversity(int cvId);
        void DeleteMaster(int cvId);
        void DeleteDoctorate(int cvId);
        void UpdatePrimarySchool(CvStudyPrimarySchoolViewModelDTO dto);
        void UpdateSecondarySchool(CvStudySecondarySchoolViewModelDTO dto);
        void DeletePrimarySchool(int cvId);
        void DeleteSecondarySchool(int cvId);
    }
}
