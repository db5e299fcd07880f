using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface IResumeLanguageBusiness
    {
        int GetTotalLanguage(int cvId);
        bool CheckLanguageIsExist(int cvId, int langId);
        int GetFirstEmptyLanguage(int cvId);
        CvLanguage1ViewModelDTO GetLanguage1(int cvId);
        CvLanguage2ViewModelDTO GetLanguage2(int cvId);
        CvLanguage3ViewModelDTO GetLanguage3(int cvId);
        void UpdateLanguage1(CvLanguage1ViewModelDTO dto);
        void UpdateLanguage2(CvLanguage2ViewModelDTO dto);
        void UpdateLanguage3(CvLanguage3ViewModelDTO dto);
        void DeleteLanguage1(int cvId);
        void DeleteLanguage2(int cvId);
        void DeleteLanguage3(int cvId);
    }
}
