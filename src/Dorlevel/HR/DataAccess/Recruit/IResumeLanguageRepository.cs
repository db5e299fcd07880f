using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Recruit.Partials;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Provides methods for working with ResumeLanguageRepository.
    /// </summary>
    public interface IResumeLanguageRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the number of total language
        /// </summary>
        /// <param name="cvId"></param>
        /// <returns></returns>
        int GetTotalLanguage(int cvId);

        /// <summary>
        /// Checks if language exists
        /// </summary>
        /// <param name="cvId"></param>
        /// <param name="langId"></param>
        /// <returns></returns>
        bool CheckLanguageIsExist(int cvId, int langId);

        /// <summary>
        /// Gets first empty language
        /// </summary>
        /// <param name="cvId"></param>
        /// <returns></returns>
        int GetFirstEmptyLanguage(int cvId);

        /// <summary>
        /// A CV has three fixed language slots. Each slot has its own partial entity type and its
        /// own get, update and delete methods, and there is no list form.
        /// </summary>
        CvLanguage1PartialEntity GetLanguage1(int cvId);
        CvLanguage2PartialEntity GetLanguage2(int cvId);
        CvLanguage3PartialEntity GetLanguage3(int cvId);

        void UpdateLanguage1(CvLanguage1PartialEntity entity);
        void UpdateLanguage2(CvLanguage2PartialEntity entity);
        void UpdateLanguage3(CvLanguage3PartialEntity entity);

        /// <summary>
        /// Deletes take only the CV id, because the slot is chosen by which method is called.
        /// </summary>
        void DeleteLanguage1(int cvId);
        void DeleteLanguage2(int cvId);
        void DeleteLanguage3(int cvId);
    }
}
