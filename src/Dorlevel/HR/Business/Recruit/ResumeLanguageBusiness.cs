using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.DTO;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Does not derive from GenericCrudBusiness. It serves three fixed language slots per CV, and
    /// each slot has its own get, update and delete methods.
    /// </summary>
    public class ResumeLanguageBusiness : HrBaseBusiness, IResumeLanguageBusiness, ISsoLicenseParams
    {
        private readonly IResumeLanguageRepository _resumeLanguageRepository;

        public ResumeLanguageBusiness(IResumeLanguageRepository resumeLanguageRepository)
        {
            this._resumeLanguageRepository = resumeLanguageRepository;
        }

        /// <summary>
        /// Unlike the GenericCrudBusiness-based resume classes, these are not set in the
        /// constructor. ModuleNo and ProgramNo therefore hold 0 until a caller assigns them.
        /// </summary>
        public short ModuleNo { get; set; }

        public int ProgramNo { get; set; }

        public int GetTotalLanguage(int cvId)
        {
            return _resumeLanguageRepository.GetTotalLanguage(cvId);
        }

        public bool CheckLanguageIsExist(int cvId, int langId)
        {
            return _resumeLanguageRepository.CheckLanguageIsExist(cvId, langId);
        }

        public int GetFirstEmptyLanguage(int cvId)
        {
            return _resumeLanguageRepository.GetFirstEmptyLanguage(cvId);
        }

        public CvLanguage1ViewModelDTO GetLanguage1(int cvId)
        {
            // Converts the repository's slot result into its view-model DTO. Which slot is read
            // depends only on the method called.
            return _resumeLanguageRepository.GetLanguage1(cvId).InjectFrom<CvLanguage1ViewModelDTO>();
        }

        public CvLanguage2ViewModelDTO GetLanguage2(int cvId)
        {
            return _resumeLanguageRepository.GetLanguage2(cvId).InjectFrom<CvLanguage2ViewModelDTO>();
        }

        public CvLanguage3ViewModelDTO GetLanguage3(int cvId)
        {
            return _resumeLanguageRepository.GetLanguage3(cvId).InjectFrom<CvLanguage3ViewModelDTO>();
        }

        public void UpdateLanguage1(CvLanguage1ViewModelDTO dto)
        {
            _resumeLanguageRepository.UpdateLanguage1(dto.InjectFrom<Entity.Recruit.Partials.CvLanguage1PartialEntity>());
        }

        public void UpdateLanguage2(CvLanguage2ViewModelDTO dto)
        {
            _resumeLanguageRepository.UpdateLanguage2(dto.InjectFrom<Entity.Recruit.Partials.CvLanguage2PartialEntity>());
        }

        public void UpdateLanguage3(CvLanguage3ViewModelDTO dto)
        {
            _resumeLanguageRepository.UpdateLanguage3(dto.InjectFrom<Entity.Recruit.Partials.CvLanguage3PartialEntity>());
        }

        /// <summary>
        /// Takes only the CV id. The slot to clear is chosen by the method, not by a record id.
        /// </summary>
        public void DeleteLanguage1(int cvId)
        {
            _resumeLanguageRepository.DeleteLanguage1(cvId);
        }

        public void DeleteLanguage2(int cvId)
        {
            _resumeLanguageRepository.DeleteLanguage2(cvId);
        }

        public void DeleteLanguage3(int cvId)
        {
            _resumeLanguageRepository.DeleteLanguage3(cvId);
        }
    }
}
