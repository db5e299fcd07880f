/*
 * Converts a personnel request's language entries between their entity and the DTO. Each entity
 * stores a language id and three numeric knowledge levels. The DTO holds these as lookup objects,
 * which are loaded through PerRequestFormBusiness when details are requested and are otherwise
 * stubs built from the numbers. GetEntity reads the numbers back out of the lookup codes.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using System;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.Business.Recruit
{
    public class PerRequestLanguageInfoMapper
    {
        #region Mapper Methods


        public static PerRequestLanguageInfoDTO GetDto(PerRequestLanguageInfoEntity entity, bool withDetails = false)
        {

            // One business instance serves the language lookup and all three level lookups, and is
            // disposed when the DTO is returned.
            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                PerRequestLanguageInfoDTO dto = GenericMapper<PerRequestLanguageInfoEntity, PerRequestLanguageInfoDTO>.GetDto(entity);
                if ((entity.LanguageId).Assigned() && withDetails)
                    dto.Language = business.GetLanguageById(entity.LanguageId);
                else
                    dto.Language = new LanguageDTO() { Code = entity.LanguageId };

                if ((entity.ReadingLevel).Assigned() && withDetails)
                    dto.ReadingLevel = business.GetLanguageLevelById(entity.ReadingKnowledgeLevel);
                else
                    dto.ReadingLevel = new LanguageLevelDTO() { Id = entity.ReadingKnowledgeLevel, Code = entity.ReadingKnowledgeLevel.ToString() };

                if ((entity.SpeakingLevel).Assigned() && withDetails)
                    dto.SpeakingLevel = business.GetLanguageLevelById(entity.SpeakingKnowledgeLevel);
                else
                    dto.SpeakingLevel = new LanguageLevelDTO() { Id = entity.SpeakingKnowledgeLevel, Code = entity.SpeakingKnowledgeLevel.ToString() };

                if ((entity.WritingLevel).Assigned() && withDetails)
                    dto.WritingLevel = business.GetLanguageLevelById(entity.WritingKnowledgeLevel);
                else
                    dto.WritingLevel = new LanguageLevelDTO() { Id = entity.WritingKnowledgeLevel, Code = entity.WritingKnowledgeLevel.ToString() };


                return dto;

            }

        }

        /// <summary>
        /// Each lookup maps back to 0 when it is absent.
        /// </summary>
        public static PerRequestLanguageInfoEntity GetEntity(PerRequestLanguageInfoDTO dto)
        {
            var entity = GenericMapper<PerRequestLanguageInfoEntity, PerRequestLanguageInfoDTO>.GetEntity(dto);

            {
                entity.LanguageId = (dto.Language).Assigned() ? Convert.ToInt32(dto.Language.Code) : 0;
                // The level Code must be numeric text, because Convert.ToInt32 throws
                // FormatException on other text; "3" becomes 3.
                entity.ReadingKnowledgeLevel = (dto.ReadingLevel).Assigned() ? Convert.ToInt32(dto.ReadingLevel.Code) : 0;
                entity.SpeakingKnowledgeLevel = (dto.SpeakingLevel).Assigned() ? Convert.ToInt32(dto.SpeakingLevel.Code) : 0;
                entity.WritingKnowledgeLevel = (dto.WritingLevel).Assigned() ? Convert.ToInt32(dto.WritingLevel.Code) : 0;
            }
            return entity;
        }

        #endregion
    }
}
